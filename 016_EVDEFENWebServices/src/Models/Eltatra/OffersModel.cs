using System;

using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###OffersController.Post</code> action method.
  /// </summary>
  public class OffersModel : ActionViewModel
  {
    /// <summary>
    /// A GDS for which <see cref="NdcShoppingResult"/> operation will be executed.
    /// </summary>
    public string Gds { get; set; }

    /// <summary>
    /// PCC which will be used for shopping.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// Flight parameters.
    /// </summary>
    public FlightDescriptor[] Flights { get; set; }


    /// <summary>
    /// Passenger data.
    /// </summary>
    public GdsPassengerDto[] Passengers { get; set; }


    /// <summary>
    /// Amadeus BestPricing property to select cheapest result.
    /// </summary>
    public AirShoppingBestPricingOption BestPricing { get; set; }


    /// <summary>
    /// Desired ticket cabin class.
    /// </summary>
    public AirShoppingCabinClassOption CabinClass { get; set; }


    /// <summary>
    /// Baggage option.
    /// </summary>
    public AirShoppingBaggageOption Baggage { get; set; }


    /// <summary>
    /// Retail or negotiated option.
    /// </summary>
    public AirShoppingPriceType PriceType { get; set; }


    /// <summary>
    /// A validating carrier code.
    /// Specify this parameter if you want to shop for tickets from a specific airline only.
    /// </summary>
    public string CarrierCode { get; set; }


    /// <summary>
    /// Shopping options such as BestPricing, CabinClass, Baggage, PriceType and CarrierCode are not
    /// checked here, so their defaults pass through unchanged.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (Pcc.IsEmpty())
        throw new ArgumentNullException(nameof(Pcc));

      // Passengers are checked before Flights, so a request missing both reports Passengers first.
      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));

      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");

      // Null is tested before Length to keep the error an ArgumentNullException naming Flights.
      if (Flights == null)
        throw new ArgumentNullException(nameof(Flights));

      // At least one flight is needed; an empty array throws ArgumentException.
      if (Flights.Length == 0)
        throw new ArgumentException("Flights list is empty.");
    }
  }
}
