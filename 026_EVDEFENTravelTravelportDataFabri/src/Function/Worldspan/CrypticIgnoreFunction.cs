/*
 * Sends the "I" terminal command and wraps the outcome in a GdsFunctionResult. The sync and async
 * forms differ only in awaiting the call, and no reply text is ever returned as an error.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    using System.Threading;

    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;

    using webservices.travelport;

    public class CrypticIgnoreFunction : CrypticFunctionBase
    {
        public CrypticIgnoreFunction(UapiSessionBase session)
            : base("I", GdsFunctionTypeEnum.Other, session) {}

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        public GdsSession.GdsFunctionResult Ignore(DataContext context, string sessionToken)
        {
            string[] lines = this.CallTerminalCommand(context, sessionToken, this.FunctionName);

            // Success only means lines != null. The message array always holds one entry, which is
            // null when the session has no analyzed error.
            return new GdsSession.GdsFunctionResult(lines != null, false, false, false, new[] { this.UapiSession.LastAnalyzedError?.ErrorMsg }, null);
        }

        public async System.Threading.Tasks.Task<GdsSession.GdsFunctionResult> IgnoreAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            string[] resp = await this.CallTerminalCommandAsync(context, sessionToken, this.FunctionName, ct).ConfigureAwait(false);

            return new GdsSession.GdsFunctionResult(resp != null, false, false, false, new[] { this.UapiSession.LastAnalyzedError?.ErrorMsg }, null);
        }
    }
}
