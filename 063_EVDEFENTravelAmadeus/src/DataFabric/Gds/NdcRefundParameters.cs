/*
 * Extends RefundParameters, which receives the verified tickets, with the NDC order, shopping
 * response, offer and owner IDs, order item passenger mappings and passengers, all set once at
 * construction.
 */
using System.Security;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Ndc;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public class NdcRefundParameters(VerifiedTickets[] verifiedTickets, string orderId, string shoppingResponseId, string offerId, string ownerId, OfferItemPaxes[] orderItemPaxes, GdsPassenger[] paxes) : RefundParameters(verifiedTickets)
{
    public string OrderID { get; } = orderId;

    public string ShoppingResponseID { get; } = shoppingResponseId;

    public string OfferID { get; } = offerId;

    public string OwnerID { get; } = ownerId;

    public OfferItemPaxes[] OrderItemPaxes { get; } = orderItemPaxes;

    public GdsPassenger[] Paxes { get; } = paxes;
}
