/*
 * Read-only holder that gathers one offer's ID, owner, items, parameters, total price and flight
 * references from the SOAP NDC types into a single object.
 */
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

internal class UnifiedOffer
{
    public UnifiedOffer(
        string offerID,
        string owner,
        OfferItemType5[] offerItems,
        OfferTypeParameters5 parameters,
        OfferTypeTotalPrice5 totalPrice,
        (string flightRef, string daysBefore)[] flightRefs)
    {
        OfferID = offerID;
        Owner = owner;
        OfferItems = offerItems;
        Parameters = parameters;
        TotalPrice = totalPrice;
        FlightRefs = flightRefs;
    }

    public string OfferID { get; }

    public string Owner { get; }

    public OfferItemType5[] OfferItems { get; }

    public OfferTypeParameters5 Parameters { get; }

    public OfferTypeTotalPrice5 TotalPrice { get; }

    /// <summary>
    /// Each flight reference is paired with a daysBefore value, kept as a string and not parsed.
    /// </summary>
    public (string flightRef, string daysBefore)[] FlightRefs { get; }
}
