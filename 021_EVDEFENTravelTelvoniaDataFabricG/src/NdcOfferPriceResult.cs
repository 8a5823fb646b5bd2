/*
 * Carries one priced offer, keyed by response, offer and owner IDs, with its concrete offer items.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class NdcOfferPriceResult
{
    public string ResponseID { get; set; }

    public string OfferID { get; set; }

    public string Owner { get; set; }

    public NdcOfferItem[] OfferItems { get; set; }
}
