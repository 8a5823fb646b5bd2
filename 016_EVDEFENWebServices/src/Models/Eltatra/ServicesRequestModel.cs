using System;

using BelbeRix;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###ServicesController.Post</code> action method.
  /// </summary>
  public class ServicesRequestModel : ActionViewModel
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
    /// Passenger names for which this service/SeatsService will be requested.
    /// </summary>
    public GdsPassengerDto[] Passengers { get; set; }


    /// <summary>
    /// An order identifier of an order in which Service/SeatsService will be requested.
    /// </summary>
    public string OrderID { get; set; }


    /// <summary>
    /// Order owner identifier of an order in which Service/SeatsService will be requested.
    /// </summary>
    public string OrderOwner { get; set; }


    /// <summary>
    /// An identifier of a credit card to pay for this order.
    /// This argument is required when Services were requested.
    /// </summary>
    public string CardId { get; set; }


    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// Only order, passenger and routing fields are checked; CardId is left as received.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (Pcc.IsEmpty())
        throw new ArgumentNullException(nameof(Pcc));


      // Null before Length keeps the error an ArgumentNullException naming Passengers.
      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));


      // An empty array throws ArgumentException.
      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");


      // The order and its owner are both required to request services against an existing order.
      if (OrderID.IsEmpty())
        throw new ArgumentNullException(nameof(OrderID));


      if (OrderOwner.IsEmpty())
        throw new ArgumentNullException(nameof(OrderOwner));


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));
    }
  }
}
