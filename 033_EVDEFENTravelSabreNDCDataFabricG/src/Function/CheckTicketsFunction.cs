/*
 * Wraps a ticket check for one order. ByConfirmationId and the optional WithTargetPcc fill the
 * fields, BuildRequest copies them into a request for "v1/trip/orders/checkFlightTickets", and
 * OnSuccess stores the reply in Result, which stays null until then.
 */
using System;
using WebLogBase;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

public class CheckTicketsFunction : SabreNdcFunctionBase<CheckTicketsRequest, CheckTicketsResponse>
{
    private string _confirmationId;
    private string _targetPcc;
    public CheckTicketsResponse Result { get; private set; }
        
    public CheckTicketsFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/trip/orders/checkFlightTickets", "CheckTickets") { }

    public CheckTicketsFunction ByConfirmationId(string confirmationId)
    {
        _confirmationId = confirmationId ?? throw new ArgumentNullException(nameof(confirmationId));
        return this;
    }

    public CheckTicketsFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    protected override CheckTicketsRequest BuildRequest()
    {
        // This catches both an ID that was never set and one set to an empty string, since the
        // setter only rejects null.
        if (string.IsNullOrEmpty(_confirmationId))
            throw new InvalidOperationException("ConfirmationId not set. Call ByConfirmationId() before ExecuteAsync().");

        return new CheckTicketsRequest
        {
            ConfirmationId = _confirmationId,
            TargetPcc = _targetPcc
        };
    }

    protected override void OnSuccess(CheckTicketsResponse response) => Result = response;
}
