using EVDEFEN.API.Internal;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// The refund candidates of an NDC order: the verified tickets (kept by the base class) with the
    /// reshop order, shopping response, offer and owner IDs, the refund items and the passengers.
    /// </summary>
    public class NdcRefundParameters(VerifiedTickets[] verifiedTickets, string orderId, string shoppingResponseId, string offerId, string ownerId,
        NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes, GdsPassenger[] paxes) : RefundParameters(verifiedTickets)
    {
        public string OrderID { get; } = orderId;

        public string ShoppingResponseID { get; } = shoppingResponseId;

        public string OfferID { get; } = offerId;

        public string OwnerID { get; } = ownerId;

        public NdcAcceptReshopFunction.OfferItemPaxes[] OrderItemPaxes { get; } = orderItemPaxes;

        public GdsPassenger[] Paxes { get; } = paxes;
    }
}
