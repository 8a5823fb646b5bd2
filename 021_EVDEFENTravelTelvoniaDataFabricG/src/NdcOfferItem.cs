/*
 * Describes offer items: NdcOfferItemPaxes ties an item ID to passenger references, a passenger
 * type and a count, and NdcOfferItem adds a mandatory flag and a total price.
 */
using EVDEFEN.Travel.DataFabric.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class NdcOfferItemPaxes : INdcOfferItemPaxes
{
    public string OfferItemID { get; set; }

    public string[] PaxRefs { get; set; }

    public string PaxType { get; set; }

    public int PaxCount { get; set; }
}


public class NdcOfferItem : NdcOfferItemPaxes, INdcOfferItem
{
    public bool Mandatory { get; set; }

    public MoneyValue Total { get; set; }
}
