/*
 * Links an offer item ID to the passenger references it covers.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public class OfferItemPaxes
    {
        public string? OfferItemID { get; set; }

        public string[]? PaxRefs { get; set; }
    }
}
