using System;

using BelbeRix;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###SeatsController.Post</code> action method.
  /// </summary>
  public class SeatsRequestModel : ActionViewModel
  {
    /// <summary>
    /// GDS that will be used for setting baggage allowance.
    /// </summary>
    public string Gds { get; set; }


    /// <summary>
    /// PCC which will be used for pricing/itinerary/etc/.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// Passenger names for which this seat will be requested.
    /// </summary>
    public GdsPassengerDto[] Passengers { get; set; }


    /// <summary>
    /// An order identifier of an order in which SeatsService will be requested.
    /// </summary>
    public string OrderID { get; set; }


    /// <summary>
    /// Order owner identifier of an order in which SeatsService will be requested.
    /// </summary>
    public string OrderOwner { get; set; }


    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// Seat requests must name the order and its owner; the passenger list must be non-null and
    /// non-empty.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (Pcc.IsEmpty())
        throw new ArgumentNullException(nameof(Pcc));


      // Null before Length keeps the error an ArgumentNullException instead of a dereference
      // failure.
      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));


      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");


      // OrderID and OrderOwner are checked after passengers, so a request missing everything
      // reports Passengers first.
      if (OrderID.IsEmpty())
        throw new ArgumentNullException(nameof(OrderID));


      if (OrderOwner.IsEmpty())
        throw new ArgumentNullException(nameof(OrderOwner));


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));
    }
  }
}
