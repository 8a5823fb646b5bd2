/*
 * Offer item that adds a mandatory flag and a MoneyValue total to its passenger data.
 */
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface INdcOfferItem : INdcOfferItemPaxes
{
    bool Mandatory { get; set; }

    MoneyValue Total { get; set; }
}
