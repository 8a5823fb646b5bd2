/*
 * Voids a Worldspan ticket by sending "DDV" plus the ticket number. The reply counts as success
 * when it reports the void or says the ticket was already voided. A simultaneous-change reply is
 * handled with an ignore entry and a delayed repeat, and other errors go to the base analysis.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands;
using webservices.travelport;
using TerminalRsp = webservices.travelport.TerminalRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

//Warning: ignores NOTE
public class CrypticTicketVoidFunction : CrypticFunctionBase
{
    public CrypticTicketVoidFunction(UapiSessionBase session) : base(
        functionName: "DDV", functionType: GdsFunctionTypeEnum.WriteInvisibleSegment, session: session, tryToRestoreBrokenAnswer: true) { }

    //NOTE: PNR HAS BEEN DETERMINED TO BE ELIGIBLE FOR VUD450 PRE/POST DEPARTURE TICKET
    //VOID PROCESSED


    protected override string OnGetErrorText(TerminalRsp response)
    {
        // A reply with no text is not an error. Otherwise every line must lack both markers before
        // the whole text is returned as an error, so a ticket voided earlier also counts as
        // success.
        if (response?.TerminalCommandResponse?.Text != null && response.TerminalCommandResponse.Text.All(s => s.IndexOf("VOID PROCESSED", StringComparison.Ordinal) == -1) && response.TerminalCommandResponse.Text.All(s => s.IndexOf("ITEM/TKT NBR PREV VOIDED", StringComparison.Ordinal) == -1))
        {
            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }

        return null;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, BrivoLio.DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // When another change hits the PNR at the same moment, the code sends IgnoreCommand and
        // repeats the void after ten seconds, logging at the Fox level.
        if (errorText?.IndexOf("SIMULT CHG TO PNR -IGN-REENTER", StringComparison.Ordinal) >= 0)
        {
            return AnalyzeErrorResult.CallSpecialCommand(errorText, errorResult: AnalyzeErrorResultEnum.Repeated, logLevel: LogLevelEnum.Fox, command: new IgnoreCommand(), errorShortMsg: errorShortMessage, errorDescription: errorDescription, repeatDelay: TimeSpan.FromSeconds(10));
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    [Obsolete("Synchronous method will be removed")]
    public bool VoidTicket(DataContext context, string sessionToken, string ticketNumber)
    {
        FunctionName = "DDV" + ticketNumber;
        var resp = CallTerminalCommand(context, sessionToken, FunctionName);
        return resp != null;
    }

    public async Task<bool> VoidTicketAsync(DataContext context, string sessionToken, string ticketNumber, CancellationToken ct)
    {
        // Returns true whenever the base call yields lines, which includes the already-voided
        // case.
        FunctionName = "DDV" + ticketNumber;
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return resp != null;
    }
}
