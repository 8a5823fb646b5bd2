/*
 * Holds upsell alternatives under one response ID: each offer has a total, origin-destinations
 * carrying brand data, and offer items.
 */
using EVDEFEN.Travel.DataFabric.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class NdcOfferPriceUpsellResult : INdcOfferPriceUpsellResult
{
    public string ResponseID { get; set; }
    public IOffer[] Offers { get; set; }

    public class Offer : IOffer
    {
        public string OfferID { get; set; }

        public string Owner { get; set; }

        public MoneyValue TotalPrice { get; set; }

        public IOriginDestination[] OriginDestinations { get; set; }

        public INdcOfferItem[] OfferItems { get; set; }
    }

    public class OriginDestination : IOriginDestination
    {
        public string ComposedHeader { get; set; }

        public string BrandCode { get; set; }

        public string BrandName { get; set; }

        /// <summary>
        /// BrandDescription holds several strings, while BrandCode and BrandName are single values.
        /// </summary>
        public string[] BrandDescription { get; set; }
    }
}
