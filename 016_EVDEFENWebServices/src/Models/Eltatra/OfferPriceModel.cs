using System;

using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###OfferPriceController.Post</code> action method.
  /// </summary>
  public class OfferPriceModel : ActionViewModel
  {
    /// <summary>
    /// A GDS for which <see cref="NdcOfferPriceResult"/> operation will be executed.
    /// </summary>
    public string Gds { get; set; }


    /// <summary>
    /// PCC which will be used for pricing.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// An identifier of existing <see cref="NdcShoppingResult"/> instance.
    /// </summary>
    public string ResponseId { get; set; }


    /// <summary>
    /// List of selected trips for which <see cref="NdcOfferPriceResult"/> operation will be performed.
    /// </summary>
    public TripOfferDto[] TripOffers { get; set; }


    /// <summary>
    /// Passenger data.
    /// </summary>
    public GdsPassengerDto[] Passengers { get; set; }


    /// <summary>
    /// An identifier of a credit card to pay for this order.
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
    /// Pricing needs both the earlier shopping response and at least one trip and one passenger;
    /// any gap throws before pricing is attempted.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (Pcc.IsEmpty())
        throw new ArgumentNullException(nameof(Pcc));

      if (ResponseId.IsEmpty())
        throw new ArgumentNullException(nameof(ResponseId));

      // Null must be caught before Length is read, or the caller gets a NullReferenceException
      // instead of a named argument error.
      if (TripOffers == null)
        throw new ArgumentNullException(nameof(TripOffers));

      // The message says OfferTrips while the property is TripOffers; callers matching on the text
      // must use this wording.
      if (TripOffers.Length == 0)
        throw new ArgumentException("OfferTrips list is empty.");

      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));


      // Zero passengers is rejected as ArgumentException, separate from the null case above.
      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));
    }
  }
}
