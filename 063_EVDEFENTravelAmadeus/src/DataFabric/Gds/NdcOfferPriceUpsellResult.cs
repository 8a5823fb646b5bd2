/*
 * Holds the result of an NDC offer price upsell call: a response ID and offers, each with owner,
 * total price, offer items and per-origin-destination header, brand code and brand name.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Ndc;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public class NdcOfferPriceUpsellResult : INdcOfferPriceUpsellResult
    {
        public string? ResponseID { get; set; }

        public IOffer[]? Offers { get; set; }

        public class Offer : IOffer
        {
            public string? OfferID { get; set; }
            public string? Owner { get; set; }
            public MoneyValue? TotalPrice { get; set; }
            public IOriginDestination[]? OriginDestinations { get; set; }

            public INdcOfferItem[]? OfferItems { get; set; }
        }

        public class OriginDestination : IOriginDestination
        {
            public string? ComposedHeader { get; set; }
            public string? BrandCode { get; set; }
            public string? BrandName { get; set; }

            /// <summary>
            /// Internal on the class; the explicit interface member forwards get and set here, so
            /// outside code reaches it only through IOriginDestination.
            /// </summary>
            internal string[]? BrandDescription { get; set; }
            string[]? IOriginDestination.BrandDescription
            {
                get => BrandDescription;
                set => BrandDescription = value;
            }
        }
    }
}
