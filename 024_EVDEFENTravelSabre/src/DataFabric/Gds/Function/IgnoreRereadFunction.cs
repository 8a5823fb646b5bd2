/*
 * Sends the cryptic "IR" command and reports whether any answer came back. Each call first resets
 * the session's AwaitedResults to None. GetErrorText accepts a few known reply shapes and returns
 * any other text as an error. AnalyzeError stops retries for "IGD " replies. When the base
 * analysis prevents returning the session on the first try, it reports a broken connection
 * instead.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class IgnoreRereadFunction : SabreCommandFunction
    {
        public IgnoreRereadFunction(SabreSession session) : base("IR", GdsFunctionTypeEnum.ForbiddenForAgentsUnSellable, session){ }

        /// <summary>
        /// Set by IgnoreReread before each call. GetErrorText accepts a reply that starts with it.
        /// </summary>
        private string _pnrToCheck;

        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            // Checked first, so an "IGD " reply is an error even if it would match an accepted
            // shape below.
            if (reply?.Response?.StartsWith("IGD ", StringComparison.Ordinal) ?? false)
            {
                return reply.Response;
            }

            // Accepted shapes: a modification-in-progress warning; " 1.1" with "TKT/TIME LIMIT"
            // later in the text; a reply starting with the pnr; or a line break at index 6, as
            // after a six-character locator. The Z placeholder keeps StartsWith from getting a
            // null argument.
            if (reply != null 
                && reply.Response != null 
                && !reply.Response.StartsWith("WARNING - PNR MODIFICATION IN PROGRESS", StringComparison.Ordinal) 
                && !(reply.Response.StartsWith(" 1.1", StringComparison.Ordinal) && reply.Response.IndexOf("TKT/TIME LIMIT", StringComparison.Ordinal) > 0)
                && !reply.Response.StartsWith(_pnrToCheck ?? "ZZZZZZZZZZZZZZZZZZ", StringComparison.Ordinal) 
                && !(reply.Response.Length > 7 && reply.Response[6] == '\n')
                )
            {
                return reply.Response;
            }

            return base.GetErrorText(context, reply);
        }

        /// <summary>
        /// Overriding this turns a session-blocking error on the first attempt (TryCount 0) into a
        /// BrokenConnection result carrying the base message.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText?.StartsWith("IGD ", StringComparison.Ordinal) ?? false)
                return AnalyzeErrorResult.NoRepeat(errorText);

            var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

            if (result.ErrorResult.HasFlag(AnalyzeErrorResultEnum.PreventSessionReturn) && TryCount == 0)
            {
                result.ErrorResult |= AnalyzeErrorResultEnum.IgnoreningError | AnalyzeErrorResultEnum.RepeatFunction;
                return AnalyzeErrorResult.BrokenConnection(
                    "Repeatable error on IR. We have to terminate this session.\n" + result.ErrorMsg, "IR error");
            }

            return result;
        }

        /// <summary>
        /// The cast throws if _session is not a SabreSession.
        /// </summary>
        protected override SabreCommandLLSRS CallService(DataContext context)
        {
            ((SabreSession)_session).AwaitedResults = AwaitedResultsEnum.None;
            return SabreCall(context, "IR");
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            ((SabreSession)_session).AwaitedResults = AwaitedResultsEnum.None;
            return SabreCallAsync(context, "IR");
        }

        /// <summary>
        /// True whenever an answer came back; pnrToCheck may be null.
        /// </summary>
        public bool IgnoreReread(DataContext context, string pnrToCheck)
        {
            _pnrToCheck = pnrToCheck;
            var answer = Call(context);
            return answer != null;
        }

        public async Task<bool> IgnoreRereadAsync(DataContext context, string pnrToCheck, System.Threading.CancellationToken ct)
        {
            _pnrToCheck = pnrToCheck;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }
    }
}
