/*
 * Builds an order-change request for the v1/orders/change route that carries a single action with
 * a schedule-change follow-up and a waiver code for one order. Callers set the order with
 * ForOrderId and, optionally, the waiver code, then BuildRequest validates that state and
 * assembles the payload. OnSuccess stores the response in Result, which stays null until then.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Aceitar mudança de horário após reemissão (OrderChange com ScheduleChangeFollowUpAction).
/// </summary>
public class NdcAcceptScheduleChangeFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Request.OrderChangeRequest,
                           webservices.sabre.ndc.Response.OrderChangeResponse>
{
    private string _orderId = null!;
    /// <summary>
    /// Starts as SKCHG and falls back to it whenever WithWaiverCode gets null, empty or whitespace,
    /// so the request never carries a blank waiver code.
    /// </summary>
    private string _waiverCode = "SKCHG";

    public webservices.sabre.ndc.Response.OrderChangeResponse? Result { get; private set; }

    public NdcAcceptScheduleChangeFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/orders/change", "AcceptScheduleChange") { }

    public NdcAcceptScheduleChangeFunction ForOrderId(string orderId)
    {
        _orderId = orderId ?? throw new ArgumentNullException(nameof(orderId));
        return this;
    }

    public NdcAcceptScheduleChangeFunction WithWaiverCode(string waiverCode)
    {
        _waiverCode = string.IsNullOrWhiteSpace(waiverCode) ? "SKCHG" : waiverCode;
        return this;
    }

    protected override webservices.sabre.ndc.Request.OrderChangeRequest BuildRequest()
    {
        // Checks for empty as well as null, because ForOrderId accepts an empty string and only
        // this check catches it.
        if (string.IsNullOrEmpty(_orderId))
            throw new InvalidOperationException("OrderId not set. Call ForOrderId() before ExecuteAsync().");

        return new webservices.sabre.ndc.Request.OrderChangeRequest
        {
            Id = _orderId,
            Actions = new[]
            {
                new webservices.sabre.ndc.Request.ChangeAction
                {
                    Id = "1",
                    ScheduleChangeFollowUp = new webservices.sabre.ndc.Request.ScheduleChangeFollowUpAction
                    {
                        WaiverCode = _waiverCode
                    }
                }
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Response.OrderChangeResponse response)
        => Result = response;
}
