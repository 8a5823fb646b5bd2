/*
 * Builds a ticket refund request for the v1/trip/orders/refundFlightTickets route and stores the
 * response in Result. The confirmation id is required, but it is sent only when no ticket numbers
 * were added; when tickets were added, the request carries ticket items instead. An optional
 * target PCC is passed through, and the error handling policy is fixed to ALLOW_PARTIAL_CANCEL.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Refund de bilhetes NDC.
/// ConfirmationId aceita OrderId (CID) ou PNR.
/// </summary>
public class RefundTicketsFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.BookingManagement.RefundTicketsRequest,
                           webservices.sabre.ndc.BookingManagement.RefundTicketsResponse>
{
    private string _confirmationId = null!;
    private readonly List<string> _tickets = new();
    private string? _targetPcc;

    public webservices.sabre.ndc.BookingManagement.RefundTicketsResponse? Result { get; private set; }

    public RefundTicketsFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/trip/orders/refundFlightTickets", "RefundTickets") { }

    /// <summary>OrderId (CID) ou PNR.</summary>
    public RefundTicketsFunction ForConfirmationId(string confirmationId)
    {
        _confirmationId = confirmationId ?? throw new ArgumentNullException(nameof(confirmationId));
        return this;
    }

    /// <summary>
    /// Lista de números de bilhete a reembolsar. Omitir → refund de toda a reserva.
    /// </summary>
    public RefundTicketsFunction WithTickets(params string[] ticketNumbers)
    {
        // Appends across calls and does not filter duplicates or blanks; a null array makes
        // AddRange throw.
        _tickets.AddRange(ticketNumbers);
        return this;
    }

    public RefundTicketsFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    protected override webservices.sabre.ndc.BookingManagement.RefundTicketsRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_confirmationId))
            throw new InvalidOperationException("ConfirmationId not set. Call ForConfirmationId() before ExecuteAsync().");

        // The confirmation id and the tickets never appear together in the payload. With tickets
        // ["123"], the confirmation id is null and one item with number 123 is sent; with no
        // tickets, only the confirmation id is sent.
        return new webservices.sabre.ndc.BookingManagement.RefundTicketsRequest
        {
            ConfirmationId     = _tickets.Count > 0 ? null : _confirmationId,
            Tickets            = _tickets.Count > 0
                ? _tickets.Select(n => new webservices.sabre.ndc.BookingManagement.RefundTicketItem { Number = n }).ToArray()
                : null,
            TargetPcc          = _targetPcc,
            ErrorHandlingPolicy = "ALLOW_PARTIAL_CANCEL"
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.BookingManagement.RefundTicketsResponse response)
        => Result = response;
}
