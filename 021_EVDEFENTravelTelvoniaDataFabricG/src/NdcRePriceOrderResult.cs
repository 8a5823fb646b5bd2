/*
 * Sets an order's current prices beside the newly offered ones. Four Current totals pair with four
 * Offer totals (base fare, equivalent fare, taxes, grand total), and NoPriceChange flags the case
 * where nothing changed.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class NdcRePriceOrderResult
{
    public bool NoPriceChange { get; set; }

    public string ResponseID { get; set; }

    public MoneyValue CurrentBaseFareTotal { get; set; }

    public MoneyValue CurrentEquivFareTotal { get; set; }

    public MoneyValue CurrentTaxesTotal { get; set; }

    public MoneyValue CurrentGrandTotal { get; set; }

    public MoneyValue OfferBaseFareTotal { get; set; }

    public MoneyValue OfferEquivFareTotal { get; set; }

    public MoneyValue OfferTaxesTotal { get; set; }

    public MoneyValue OfferGrandTotal { get; set; }
}
