/*
 * Asks the v1/offers/repriceOrder route to reprice an existing order, given only its order id.
 * ForOrderId sets the id, BuildRequest wraps it in the request body, and OnSuccess stores the
 * response in Result.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Reprecificar pedido NDC por OrderId.
/// </summary>
public class RepriceOrderFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Request.RepriceOrderRequest,
                           webservices.sabre.ndc.Request.RepriceOrderResponse>
{
    private string _orderId = null!;

    public webservices.sabre.ndc.Request.RepriceOrderResponse? Result { get; private set; }

    public RepriceOrderFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/offers/repriceOrder", "RepriceOrder") { }

    public RepriceOrderFunction ForOrderId(string orderId)
    {
        _orderId = orderId ?? throw new ArgumentNullException(nameof(orderId));
        return this;
    }

    protected override webservices.sabre.ndc.Request.RepriceOrderRequest BuildRequest()
    {
        // Empty ids pass ForOrderId, which only rejects null, so both cases are stopped here
        // before any request is built.
        if (string.IsNullOrEmpty(_orderId))
            throw new InvalidOperationException("OrderId not set. Call ForOrderId() before ExecuteAsync().");

        return new webservices.sabre.ndc.Request.RepriceOrderRequest
        {
            Request = new webservices.sabre.ndc.Request.RepriceOrderRequestBody
            {
                OrderId = _orderId
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Request.RepriceOrderResponse response)
        => Result = response;
}
