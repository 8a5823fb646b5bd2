/*
 * Priced offer: ID, owner, MoneyValue total, origin-destinations with brand data, and offer items.
 */
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Ndc
{
    public interface IOffer
    {
        string OfferID { get; set; }

        string Owner { get; set; }

        MoneyValue TotalPrice { get; set; }

        IOriginDestination[] OriginDestinations { get; set; }
        INdcOfferItem[] OfferItems { get; set; }
    }
}
