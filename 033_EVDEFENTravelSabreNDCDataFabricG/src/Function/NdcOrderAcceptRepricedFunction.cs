/*
 * Accepts a repriced offer on an existing order by posting an order change to v1/orders/change
 * with one order-item update that holds one AcceptOffer. The caller sets the order with
 * ForOrderId, and sets the offer, its item ids and an optional per-item passenger map with
 * WithRepricedOffer. BuildRequest checks all three, then turns each item id into a selected-item
 * reference, looking up that item's passenger ids in the map. OnSuccess stores the response in
 * Result.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Aceitar oferta reprecificada via OrderChange com AcceptOffers[].
/// Exige OfferId + SelectedOfferItems; PassengerRefIds por item são opcionais.
/// </summary>
public class NdcOrderAcceptRepricedFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Request.OrderChangeRequest,
                           webservices.sabre.ndc.Response.OrderChangeResponse>
{
    private string _orderId = null!;
    private string _offerId = null!;
    private List<string> _offerItemIds = new();
    /// <summary>
    /// Keyed by offer item id; items missing from the map, or a null map, yield references without
    /// passenger ids.
    /// </summary>
    private IDictionary<string, string[]>? _passengerRefIdsByOfferItem;

    public webservices.sabre.ndc.Response.OrderChangeResponse? Result { get; private set; }

    public NdcOrderAcceptRepricedFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/orders/change", "AcceptRepriced") { }

    public NdcOrderAcceptRepricedFunction ForOrderId(string orderId)
    {
        _orderId = orderId ?? throw new ArgumentNullException(nameof(orderId));
        return this;
    }

    /// <summary>
    /// Define a oferta reprecificada para aceitar.
    /// <paramref name="offerId"/> = OfferId da oferta reprecificada.
    /// <paramref name="offerItemIds"/> = lista de OfferItemId dos itens da nova oferta.
    /// <paramref name="passengerRefIdsByOfferItem"/> = mapa OfferItemId → PassengerRefIds (opcional).
    /// </summary>
    public NdcOrderAcceptRepricedFunction WithRepricedOffer(
        string offerId,
        IEnumerable<string> offerItemIds,
        IDictionary<string, string[]>? passengerRefIdsByOfferItem = null)
    {
        if (string.IsNullOrEmpty(offerId)) throw new ArgumentNullException(nameof(offerId));
        _offerId               = offerId;
        // The item ids are copied into a new list, so later changes to the caller's sequence do
        // not reach the request. A null sequence becomes an empty list, which BuildRequest
        // rejects.
        _offerItemIds          = offerItemIds?.ToList() ?? new List<string>();
        _passengerRefIdsByOfferItem = passengerRefIdsByOfferItem;
        return this;
    }

    protected override webservices.sabre.ndc.Request.OrderChangeRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_orderId))
            throw new InvalidOperationException("OrderId not set. Call ForOrderId() before ExecuteAsync().");
        if (string.IsNullOrEmpty(_offerId))
            throw new InvalidOperationException("OfferId not set. Call WithRepricedOffer() before ExecuteAsync().");
        if (_offerItemIds.Count == 0)
            throw new InvalidOperationException("No OfferItemIds. Call WithRepricedOffer() with non-empty offerItemIds.");

        var selectedItems = _offerItemIds.Select(id =>
        {
            // TryGetValue leaves pids null when the key is absent, and the null-conditional call
            // skips the lookup entirely when there is no map. For example, items A and B with a
            // map holding only A give A its passenger ids and give B none.
            string[]? pids = null;
            _passengerRefIdsByOfferItem?.TryGetValue(id, out pids);
            return new webservices.sabre.ndc.Request.SelectedOfferItemRef
            {
                Id = id,
                PassengerRefIds = pids
            };
        }).ToArray();

        return new webservices.sabre.ndc.Request.OrderChangeRequest
        {
            Id = _orderId,
            OrderItemUpdates = new[]
            {
                new webservices.sabre.ndc.Request.OrderItemUpdate
                {
                    AcceptOffers = new[]
                    {
                        new webservices.sabre.ndc.Request.AcceptOffer
                        {
                            OfferId           = _offerId,
                            SelectedOfferItems = selectedItems
                        }
                    }
                }
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Response.OrderChangeResponse response)
        => Result = response;
}
