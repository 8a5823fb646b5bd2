/*
 * Submits a refund command built from the ticket number, waiver code and routing code, and returns
 * the raw reply lines. A reply containing 'YOUR REFUND WAS SUBMITTED' or 'INVLD ND LINKAGE', in
 * any letter case, counts as no error. Any other reply becomes error text, which AnalyzeError
 * turns into a NoRepeat result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticTicketRefundFunction : CrypticFunctionBase
    {
        public CrypticTicketRefundFunction(UapiSessionBase session)
            : base("HBRF", GdsFunctionTypeEnum.Write, session)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response.TerminalCommandResponse.Text.Any(x => x.IndexOf("YOUR REFUND WAS SUBMITTED", StringComparison.OrdinalIgnoreCase) >= 0)
                || response.TerminalCommandResponse.Text.Any(x => x.IndexOf("INVLD ND LINKAGE", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                return null;
            }

            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }
        protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (string.IsNullOrWhiteSpace(errorText))
            {
                return AnalyzeErrorResult.Ok();
            }

            return AnalyzeErrorResult.NoRepeat(errorText);
        }

        public Task<string[]> RefundTicketAsync(DataContext context, string sessionToken, string ticketNo, string waiverCode, string routingCode, CancellationToken ct)
        {
            // FunctionName holds the full built command rather than the HBRF name from the
            // constructor, and the call's task is returned without being awaited.
            FunctionName = ApolloCommandBuilder.TicketRefund(ticketNo, waiverCode, routingCode);
            return CallTerminalCommandAsync(context, sessionToken, FunctionName, ct);
        }
    }
}
