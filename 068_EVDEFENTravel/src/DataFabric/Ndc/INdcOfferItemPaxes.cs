/*
 * Offer item passenger data: item ID, passenger refs, type and count.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface INdcOfferItemPaxes
{
    string OfferItemID { get; set; }

    string[] PaxRefs { get; set; }

	string PaxType { get; set; }

    int PaxCount { get; set; }
}
