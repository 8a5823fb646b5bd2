/*
 * NdcOfferItemPaxes ties an offer item ID to passenger references, type and count; NdcOfferItem
 * extends it with a Mandatory flag and a Total money value.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Ndc;

public class NdcOfferItemPaxes : INdcOfferItemPaxes
{
    public string? OfferItemID { get; set; }
    public string[]? PaxRefs { get; set; }
    public string? PaxType { get; set; }
    public int PaxCount { get; set; }
}

public class NdcOfferItem : NdcOfferItemPaxes, INdcOfferItem
{
    public bool Mandatory { get; set; }
    /// <summary>
    /// Lumpsum price for Pax
    /// </summary>
    public MoneyValue? Total { get; set; }
}
