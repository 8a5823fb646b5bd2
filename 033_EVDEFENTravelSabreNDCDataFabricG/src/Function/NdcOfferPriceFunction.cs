namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Preço de uma oferta (offer price) — Sabre NDC.
/// Faz a request (/v1/offers/price), trata e armazena <see cref="Result"/>.
/// </summary>
public class NdcOfferPriceFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.OfferPrice.OfferPriceV1Request,
                           webservices.sabre.ndc.OfferPrice.OfferPriceV1Response>
{
    /// <summary>Resultado da consulta de preço.</summary>
    public webservices.sabre.ndc.OfferPrice.OfferPriceV1Response? Result { get; private set; }

    private readonly List<string> _offerItemIds = new();
    private readonly List<string> _passengerIds = new();
    /// <summary>
    /// Accumulated across WithPassengers calls and omitted from the request when empty.
    /// </summary>
    private readonly List<webservices.sabre.ndc.OfferPrice.OfferPricePassenger> _passengers = new();

    public NdcOfferPriceFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/offers/price", "OfferPrice") { }

    /// <summary>ID do item da oferta a precificar (OfferItemID do Bargain Finder Max).</summary>
    public NdcOfferPriceFunction ForOfferItem(string offerItemId)
    {
        // Whitespace-only ids are rejected as well as null; repeated calls add more items to price
        // together.
        if (string.IsNullOrWhiteSpace(offerItemId)) throw new ArgumentNullException(nameof(offerItemId));
        _offerItemIds.Add(offerItemId);
        return this;
    }

    /// <summary>
    /// Passageiro(s) do pedido de preço. Enviados apenas quando informados.
    /// </summary>
    public NdcOfferPriceFunction WithPassengers(params webservices.sabre.ndc.OfferPrice.OfferPricePassenger[] passengers)
    {
        // A null array is ignored instead of throwing, so the call is a no-op.
        if (passengers != null) _passengers.AddRange(passengers);
        return this;
    }

    protected override webservices.sabre.ndc.OfferPrice.OfferPriceV1Request BuildRequest()
    {
        if (_offerItemIds.Count == 0)
            throw new InvalidOperationException("No offerItemId. Call ForOfferItem() before ExecuteAsync().");

        return new webservices.sabre.ndc.OfferPrice.OfferPriceV1Request
        {
            Query = new[]
            {
                new webservices.sabre.ndc.OfferPrice.OfferPriceQuery
                {
                    // All item ids go in a single query entry; _passengerIds has no setter here,
                    // so PassengerId is always sent as null.
                    OfferItemId = _offerItemIds.ToArray(),
                    PassengerId = _passengerIds.Count > 0 ? _passengerIds.ToArray() : null
                }
            },
            Passengers = _passengers.Count > 0 ? _passengers.ToArray() : null,
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.OfferPrice.OfferPriceV1Response response)
        => Result = response;
}
