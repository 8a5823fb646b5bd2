/*
 * Builds a ticket void request for the v1/trip/orders/voidFlightTickets route and stores the
 * response in Result. It follows the same rules as RefundTicketsFunction: the required
 * confirmation id is sent only when no ticket numbers were added, and otherwise the plain ticket
 * numbers are sent as a string array. The target PCC is optional, and the error handling policy is
 * fixed to ALLOW_PARTIAL_CANCEL.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Void de bilhetes NDC.
/// ConfirmationId aceita OrderId (CID) ou PNR.
/// Void total ou parcial por ticket numbers.
/// </summary>
public class VoidTicketsFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.BookingManagement.VoidTicketsRequest,
                           webservices.sabre.ndc.BookingManagement.VoidTicketsResponse>
{
    private string _confirmationId = null!;
    private readonly List<string> _tickets = new();
    private string? _targetPcc;

    public webservices.sabre.ndc.BookingManagement.VoidTicketsResponse? Result { get; private set; }

    public VoidTicketsFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/trip/orders/voidFlightTickets", "VoidTickets") { }

    /// <summary>OrderId (CID) ou PNR.</summary>
    public VoidTicketsFunction ForConfirmationId(string confirmationId)
    {
        _confirmationId = confirmationId ?? throw new ArgumentNullException(nameof(confirmationId));
        return this;
    }

    /// <summary>
    /// Números de bilhete a cancelar. Omitir → void de toda a reserva.
    /// </summary>
    public VoidTicketsFunction WithTickets(params string[] ticketNumbers)
    {
        // Appends across calls with no deduplication; a null array makes AddRange throw.
        _tickets.AddRange(ticketNumbers);
        return this;
    }

    public VoidTicketsFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    protected override webservices.sabre.ndc.BookingManagement.VoidTicketsRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_confirmationId))
            throw new InvalidOperationException("ConfirmationId not set. Call ForConfirmationId() before ExecuteAsync().");

        // For example, tickets ["111", "222"] send Tickets with both numbers and a null
        // ConfirmationId; with no tickets added, only ConfirmationId is sent and Tickets is null.
        return new webservices.sabre.ndc.BookingManagement.VoidTicketsRequest
        {
            ConfirmationId      = _tickets.Count > 0 ? null : _confirmationId,
            Tickets             = _tickets.Count > 0 ? _tickets.ToArray() : null,
            TargetPcc           = _targetPcc,
            ErrorHandlingPolicy = "ALLOW_PARTIAL_CANCEL"
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.BookingManagement.VoidTicketsResponse response)
        => Result = response;
}
