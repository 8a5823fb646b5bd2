/*
 * Prices a reshop offer through the v1/offers/reshop/price route, given the offer id, and stores
 * the response in Result. The response is typed as ReshopShopResponse, the same type that
 * ReshopShopOrderFunction produces. ForOfferId must be called before the request is built.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Reshop Price — consulta de preco de oferta de remarcacao.
/// Executa apos <see cref="ReshopShopOrderFunction"/>.
/// </summary>
public class ReshopPriceFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Request.ReshopPriceRequest,
                           webservices.sabre.ndc.Request.ReshopShopResponse>
{
    private string _offerId = null!;

    public webservices.sabre.ndc.Request.ReshopShopResponse? Result { get; private set; }

    public ReshopPriceFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/offers/reshop/price", "ReshopPrice") { }

    public ReshopPriceFunction ForOfferId(string offerId)
    {
        _offerId = offerId ?? throw new ArgumentNullException(nameof(offerId));
        return this;
    }

    protected override webservices.sabre.ndc.Request.ReshopPriceRequest BuildRequest()
    {
        // ForOfferId only rejects null, so an empty offer id is caught here when the request is
        // built.
        if (string.IsNullOrEmpty(_offerId))
            throw new InvalidOperationException("OfferId not set. Call ForOfferId() before ExecuteAsync().");

        return new webservices.sabre.ndc.Request.ReshopPriceRequest
        {
            Request = new webservices.sabre.ndc.Request.ReshopPriceRequestBody
            {
                OfferId = _offerId
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Request.ReshopShopResponse response)
        => Result = response;
}
