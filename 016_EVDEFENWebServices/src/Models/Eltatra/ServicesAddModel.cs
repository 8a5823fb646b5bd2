using System;

using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Booking;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###ServicesController.Post</code> action method.
  /// </summary>
  public class ServicesAddModel : ActionViewModel
  {
    /// <summary>
    /// GDS that will be used for add/removal services.
    /// </summary>
    public string Gds { get; set; }


    /// <summary>
    /// PCC for specified PNR.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// An identifier of existing <see cref="NdcServiceListResult"/> instance.
    /// </summary>
    public string ShoppingResponseID { get; set; }


    /// <summary>
    /// An order identifier of an order in which ServiceListID (<see cref="NdcServiceListResult.ServiceOffer"/> 
    /// or <see cref="NdcSeatAvailabilityResult.SeatOffer"/> service will be added.
    /// If set to null ServiceID will be added in the order tather then in given PNR.
    /// </summary>
    public string PNR { get; set; }


    /// <summary>
    /// Passenger names for which this service will be added.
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
    /// A service to be added.
    /// </summary>
    public NdcServiceListResult.ServiceOffer[] Services { get; set; }
    

    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// Shopping response, offer and owner identifiers are all required; the first empty one in this
    /// order is the one reported.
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

      // PNR is rejected when empty, so every service add here targets a named order.
      if (PNR.IsEmpty())
        throw new ArgumentNullException(nameof(PNR));

      if (OfferID.IsEmpty())
        throw new ArgumentNullException(nameof(OfferID));

      if (OwnerID.IsEmpty())
        throw new ArgumentNullException(nameof(OwnerID));

      // Null is tested before Length so a missing list reports Passengers by name.
      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));


      // Zero passengers fails with ArgumentException, separate from the null case.
      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));
    }
  }
}
