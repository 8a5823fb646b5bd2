using System;

using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Booking;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###SeatsController.Post</code> action method.
  /// </summary>
  public class SeatsAddModel : ActionViewModel
  {
    /// <summary>
    /// GDS that will be used for add/removal seats.
    /// </summary>
    public string Gds { get; set; }


    /// <summary>
    /// PCC for specified PNR.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// An identifier of existing <see cref="NdcSeatAvailabilityResult"/> instance.
    /// </summary>
    public string ShoppingResponseID { get; set; }


    /// <summary>
    /// An order identifier of an order in which SeatsID (<see cref="NdcSeatAvailabilityResult.SeatOffer"/>) will be added.
    /// If set to null SeatsID will be added in the order tather then in given PNR.
    /// </summary>
    public string PNR { get; set; }


    /// <summary>
    /// Passenger names for which this brand will be added.
    /// </summary>
    public GdsPassengerDto[] Passengers { get; set; }


    /// <summary>
    /// An identifier of existing <see cref="NdcOfferPriceResult"/> instance.
    /// </summary>
    public string OfferID { get; set; }


    /// <summary>
    /// An identifier of existing <see cref="NdcOfferPriceResult"/> instance.
    /// </summary>
    public string OwnerID { get; set; }


    /// <summary>
    /// A Seat service to be added.
    /// </summary>
    public NdcSeatAvailabilityResult.SeatOffer[] Seats { get; set; }

    
    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// All identifiers are required, so a request missing any of them stops here before the seat
    /// data is used.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (Pcc.IsEmpty())
        throw new ArgumentNullException(nameof(Pcc));

      if (ShoppingResponseID.IsEmpty())
        throw new ArgumentNullException(nameof(ShoppingResponseID));

      // PNR is rejected when empty, so every seat add here targets a named order.
      if (PNR.IsEmpty())
        throw new ArgumentNullException(nameof(PNR));

      if (OfferID.IsEmpty())
        throw new ArgumentNullException(nameof(OfferID));

      if (OwnerID.IsEmpty())
        throw new ArgumentNullException(nameof(OwnerID));

      // Null is checked before Length so a missing list reports Passengers by name.
      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));


      // An empty passenger array throws ArgumentException, distinct from the null case.
      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));
    }
  }
}
