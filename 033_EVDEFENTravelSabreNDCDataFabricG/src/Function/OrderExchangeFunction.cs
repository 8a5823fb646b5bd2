/*
 * Accepts an exchange offer on an existing order by posting to v1/orders/change/exchange with one
 * order-item update that holds one AcceptOffer. ForOrderId and WithOffer set the required order
 * and offer; WithOffer can also add selected item ids, and WithPassengerRefs sets a passenger list
 * that is applied to every selected item. BuildRequest validates the ids, builds the items and
 * sends null instead of an empty item list. OnSuccess stores the response in Result.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Aceitar oferta de exchange NDC (troca de voo/itinerário completo).
/// </summary>
public class OrderExchangeFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Request.OrderExchangeRequest,
                           webservices.sabre.ndc.Response.OrderChangeResponse>
{
    private string _orderId = null!;
    private string _offerId = null!;
    /// <summary>
    /// Accumulates across WithOffer calls: each call appends its non-empty item ids, while the
    /// offer id is replaced by the latest one.
    /// </summary>
    private readonly List<string> _selectedOfferItemIds = new();
    private string[]? _passengerRefIds;

    public webservices.sabre.ndc.Response.OrderChangeResponse? Result { get; private set; }

    public OrderExchangeFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/orders/change/exchange", "OrderExchange") { }

    public OrderExchangeFunction ForOrderId(string orderId)
    {
        _orderId = orderId ?? throw new ArgumentNullException(nameof(orderId));
        return this;
    }

    public OrderExchangeFunction WithOffer(string offerId, params string[] selectedOfferItemIds)
    {
        _offerId = offerId ?? throw new ArgumentNullException(nameof(offerId));
        // Null and empty item ids are skipped; for example ("I1", "", null) adds only I1.
        if (selectedOfferItemIds != null)
            _selectedOfferItemIds.AddRange(selectedOfferItemIds.Where(i => !string.IsNullOrEmpty(i)));
        return this;
    }

    public OrderExchangeFunction WithPassengerRefs(params string[] passengerRefIds)
    {
        // Replaces the earlier array; the same array instance is then shared by every selected
        // item that BuildRequest creates.
        _passengerRefIds = passengerRefIds;
        return this;
    }

    protected override webservices.sabre.ndc.Request.OrderExchangeRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_orderId))
            throw new InvalidOperationException("OrderId not set. Call ForOrderId() before ExecuteAsync().");
        if (string.IsNullOrEmpty(_offerId))
            throw new InvalidOperationException("Offer not set. Call WithOffer() before ExecuteAsync().");

        var selectedItems = _selectedOfferItemIds
            .Select(id => new webservices.sabre.ndc.Request.SelectedOfferItemExchange
            {
                Id = id,
                PassengerRefIds = _passengerRefIds
            })
            .ToArray();

        return new webservices.sabre.ndc.Request.OrderExchangeRequest
        {
            OrderId = _orderId,
            OrderItemUpdates = new[]
            {
                new webservices.sabre.ndc.Request.OrderItemUpdateExchange
                {
                    AcceptOffers = new[]
                    {
                        new webservices.sabre.ndc.Request.AcceptOfferExchange
                        {
                            OfferId           = _offerId,
                            SelectedOfferItems = selectedItems.Length > 0 ? selectedItems : null
                        }
                    }
                }
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Response.OrderChangeResponse response)
        => Result = response;
}
