/*
 * Asks the v2/offers/getAncillaries route for the ancillaries of one existing order, identified by
 * its order id. ForOrderId must be called first. BuildRequest wraps the id in a body tagged with
 * request type "orderId", and OnSuccess keeps the response in Result.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// GetAncillaries — listar ancilares do pedido por OrderId.
/// </summary>
public class NdcGetAncillariesFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Offers.GetAncillariesRequest,
                           webservices.sabre.ndc.Offers.GetAncillariesResponse>
{
    private string _orderId = null!;

    public webservices.sabre.ndc.Offers.GetAncillariesResponse? Result { get; private set; }

    public NdcGetAncillariesFunction(SabreNdcRestClient restClient)
        : base(restClient, "v2/offers/getAncillaries", "GetAncillaries") { }

    public NdcGetAncillariesFunction ForOrderId(string orderId)
    {
        _orderId = orderId ?? throw new ArgumentNullException(nameof(orderId));
        return this;
    }

    protected override webservices.sabre.ndc.Offers.GetAncillariesRequest BuildRequest()
    {
        // ForOrderId rejects null but lets an empty string through, so this check turns both the
        // unset case and the empty case into an InvalidOperationException when the request is
        // built.
        if (string.IsNullOrEmpty(_orderId))
            throw new InvalidOperationException("OrderId not set. Call ForOrderId() before ExecuteAsync().");

        return new webservices.sabre.ndc.Offers.GetAncillariesRequest
        {
            RequestType = "orderId",
            Request     = new webservices.sabre.ndc.Offers.GetAncillariesRequestBody
            {
                OrderId = _orderId
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Offers.GetAncillariesResponse response)
        => Result = response;
}
