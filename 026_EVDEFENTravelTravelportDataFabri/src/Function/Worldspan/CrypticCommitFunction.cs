/*
 * Sends the Worldspan end-transaction command "E" to commit the open record, in sync and async
 * forms that take the same steps. OnGetErrorText decides which replies count as errors.
 * AnalyzeError turns the missing infant SSR reply into a retry that runs AddInfantSsrCommand. The
 * result object is filled from whether a reply came back and from the session's LastAnalyzedError
 * message.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticCommitFunction : CrypticFunctionBase
{
    public CrypticCommitFunction(UapiSessionBase session) : base("E", GdsFunctionTypeEnum.GeneralFunctions, session)
    {
    }

    /// <summary>
    /// Replies containing either success phrase give null. Any other reply with text is returned
    /// whole, lines joined with CRLF, as error text.
    /// </summary>
    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text != null &&
            (response.TerminalCommandResponse.Text.Any((s) => s.IndexOf("WE SPAN THE WORLD", StringComparison.Ordinal) >= 0) ||
                response.TerminalCommandResponse.Text.Any((s) => s.IndexOf("NO CHANGES MADE - MODIFY OR IGNORE RECORD", StringComparison.Ordinal) >= 0)))
            //this is not an error!
            return null;
        return response?.TerminalCommandResponse?.Text != null
            ? string.Join("\r\n", response.TerminalCommandResponse.Text)
            : null;
    }

    /// <summary>
    /// Only the infant SSR text is handled here; all other texts go to the base analysis.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        if (errorText?.IndexOf("NEED SSRINFT FOR EACH INFANT SEGMENT", StringComparison.Ordinal) >= 0)
        {
            return AnalyzeErrorResult.CallSpecialCommand(errorText, AnalyzeErrorResultEnum.Retry, LogLevelEnum.Debug, new Travel.Travelport.DataFabric.Gds.AdditionalCommands.AddInfantSsrCommand());
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <summary>
    /// The hint flags are copied before the call and restored in finally, so the caller's context
    /// is unchanged even when the call throws. The three success flags all equal "reply not null".
    /// The message array always holds one entry, which may be null.
    /// </summary>
    public GdsSession.GdsFunctionResult Commit(DataContext context, string sessionToken)
    {
        var prevHints = context.BackendHints;

        try
        {
            //this hint should be removed for END command becaused it could cause 'TRANSACTION UNNECESSARY' error!
            context.BackendHints &= (~BackendHintEnum.SHOW_TODO_SEGMENT_STATUS);

            var resp = CallTerminalCommand(context, sessionToken, "E");
            return new GdsSession.GdsFunctionResult(resp != null, resp != null, resp != null, false, new string[] {((GdsSession)UapiSession).LastAnalyzedError?.ErrorMsg}, null);
        }
        finally
        {
            context.BackendHints = prevHints;
        }
    }

    /// <summary>
    /// Same steps as Commit, awaited, with the hints restored after the await completes.
    /// </summary>
    public async Task<GdsSession.GdsFunctionResult> CommitAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        var prevHints = context.BackendHints;

        try
        {
            //this hint should be removed for END command becaused it could cause 'TRANSACTION UNNECESSARY' error!
            context.BackendHints &= (~BackendHintEnum.SHOW_TODO_SEGMENT_STATUS);

            var resp = await CallTerminalCommandAsync(context, sessionToken, "E", ct).ConfigureAwait(false);
            return new GdsSession.GdsFunctionResult(resp != null, resp != null, resp != null, false, new string[] { ((GdsSession)UapiSession).LastAnalyzedError?.ErrorMsg }, null);
        }
        finally
        {
            context.BackendHints = prevHints;
        }
    }
}
