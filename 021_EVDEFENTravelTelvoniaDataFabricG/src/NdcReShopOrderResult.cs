/*
 * Holds the outcome of reshopping an existing order: the reshop items, the old itinerary as GDS
 * flight segments next to the new one as air shopping segments, and current totals against offered
 * totals.
 */
using EVDEFEN.Travel.DataFabric;
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class NdcReShopOrderResult
{
    public string OrderID { get; set; }

    public string ReShopResponseID { get; set; }

    public string OfferID { get; set; }

    public string OwnerID { get; set; }

    public NdcAcceptReshopFunction.OfferItemPaxes[] ReshopItems { get; set; }

    public GdsFlightSegment[] OldItenerary { get; set; }

    /// <summary>
    /// The old and new itineraries use different segment types, so comparing them needs a
    /// field-by-field mapping.
    /// </summary>
    public NdcAirShoppingResult.Offer.Segment[] NewItenarary { get; set; }

    public MoneyValue CurrentBaseFareTotal { get; set; }
    public MoneyValue CurrentEquivFareTotal { get; set; }
    public MoneyValue CurrentTaxesTotal { get; set; }
    public MoneyValue CurrentGrandTotal { get; set; }
    public MoneyValue OfferBaseFareTotal { get; set; }
    public MoneyValue OfferEquivFareTotal { get; set; }
    public MoneyValue OfferTaxesTotal { get; set; }
    public MoneyValue OfferGrandTotal { get; set; }
}
