using System;

using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Booking;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###CreateOrderController.Post</code> action method.
  /// </summary>
  public class CreateOrderModel : ActionViewModel
  {
    /// <summary>
    /// <code>Create Order</code> operation will be executed against the specified GDS in case of:
    /// <list type="bullet">
    /// <item><description>There is no PNR specified.</description></item>
    /// <item><description>Specified PNR has not been created in this GDS.</description></item>
    /// </list>
    /// <code>Add Order</code> operation will be executed against the GDS taken from the underlined items in case of:
    /// <list type="bullet">
    /// <item><description>There is a PNR specified.</description></item>
    /// <item><description>Specified PNR has been already created in this GDS.</description></item>
    /// </list>
    /// This GDS will be pinned and used for all consecutive operations.
    /// </summary>
    public string Gds { get; set; }


    /// <summary>
    /// PCC which will be used for pricing/itinerary/etc/.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// An identifier of existing <see cref="NdcOfferPriceUpsellResult"/> or <see cref="NdcOfferPriceResult"/> instance.
    /// </summary>
    public string ResponseId { get; set; }


    /// <summary>
    /// A selected offer from the above <see cref="NdcOfferPriceUpsellResult"/> or <see cref="NdcOfferPriceResult"/> instance.
    /// </summary>
    public NdcOfferPriceUpsellResult.Offer Offer { get; set; }


    /// <summary>
    /// Passenger names for which this booking is being made.
    /// </summary>
    public GdsPassengerDto[] Passengers { get; set; }


    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// An identifier of a credit card to pay for already created PNR.
    /// This argument is ignored when new PNR is going to be created.
    /// </summary>
    public string CardId { get; set; }


    /// <summary>
    /// Checks run in order and the first missing value decides which exception the caller sees, so
    /// keep the order stable if callers rely on the parameter name.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      // Gds picks Create Order or Add Order as described above, so it must be present before
      // anything else about the order is looked at.
      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (String.IsNullOrEmpty(Pcc))
        throw new ArgumentNullException(nameof(Pcc));

      if (String.IsNullOrEmpty(ResponseId))
        throw new ArgumentNullException(nameof(ResponseId));

      if (Offer == null)
        throw new ArgumentNullException(nameof(Offer));

      // Null is checked before Length, otherwise an absent list would surface as a
      // NullReferenceException instead of an ArgumentNullException naming Passengers.
      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));


      // An empty array is rejected separately with ArgumentException, since the list exists but
      // books nobody.
      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));

    }
  }
}
