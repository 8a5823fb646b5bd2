/*
 * Issues tickets for chosen travellers on a booking. The constructor prepares _request with the
 * version, transaction id and record locator. TicketIssueAsync then adds the traveller elements
 * and calls CallAsync. CallServiceAsync sends _request through the ticket-issue binding and
 * returns its TicketIssueRS.
 */
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxTicketIssueFunction : FlxFunctionBase<TicketIssueRS>
{
    protected FlxTransaction56 _request;

    public FlxTicketIssueFunction(TelvoniaSession session, string pnr) : base("TicketIssueRQ", "TicketIssueRQ", "FlxTicketIssueService",
        GdsFunctionTypeEnum.TicketingFunction, session, GdsBookingPartEnum.Air)
    {
        _request = new FlxTransaction56
        {
            TicketIssueRQ = new TicketIssueRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                RecordLocator = new RecordLocator17 { Value = pnr },
            }
        };
    }

    protected override async Task<TicketIssueRS> CallServiceAsync(DataContext context)
    {
        if (_session is not TelvoniaSession telvoniaSession)
        {
            throw new ApplicationException("_session is not TelvoniaSession");
        }

        var binding = new FlxTicketIssueBinding
        {
            Url = _credentials.BaseUrl
        };
        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request,
            this.GetMessageHeader(), GetLogItem(context), _credentials);
        var result = ftxTransResult.TicketIssueRS;
        return result;
    }

    public async Task<TicketIssueRS> TicketIssueAsync(DataContext context, ToTicketDescriptor[] toExchangeDescriptor, CancellationToken ct)
    {
        // When FlxSessionContext is null the suffix becomes " ()". Otherwise it reads " (,
        // CTX=value)", because of the leading comma here.
        var contextInfo = FlxSessionContext is null ? null : ", CTX=" + FlxSessionContext;
        FunctionName += " (" + contextInfo + ")";
        // Tattoos from all descriptors are flattened in order, and duplicates are kept.
        var paxTattoos = toExchangeDescriptor.SelectMany(tx => tx.PaxTattoos.Select(t => t));
        // Replaces any traveller list from an earlier call. An empty descriptor array leaves
        // TktTraveler empty rather than null.
        _request.TicketIssueRQ.Item = new TravelerReq3
        {
            TktTraveler = paxTattoos
                .Select(pt => new TktTraveler3 { Element = TelvoniaSession.UndecoratePaxTattoo(pt) })
                .ToArray()
        };
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
