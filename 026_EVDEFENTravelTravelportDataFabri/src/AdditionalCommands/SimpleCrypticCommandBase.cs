/*
 * Base for additional commands whose whole text is the Name a subclass supplies. Both execute
 * paths wrap Name in a CrypticCustomCommand and send it with the session's cryptic token. When the
 * cast to UapiSessionBase fails, or there is no cryptic session or token, nothing is sent and Ok
 * is returned.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands {
    public abstract class SimpleCrypticCommandBase : IAdditionalGdsCommand {

        public abstract string Name { get; }

        public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText) {
            var uapiSession = session as UapiSessionBase;
            // The function is built before the token check, with a null session if the cast
            // failed; it is only used once a token is confirmed.
            var func = new CrypticCustomCommand(uapiSession, Name, true);
            if (uapiSession?.CrypticSession?.Token == null) {
                return AnalyzeErrorResult.Ok();
            }

            func.CustomCommand(context, uapiSession.CrypticSession?.Token);
            // The result is the function's AnalyzedError, read after the custom command has run.
            return func.AnalyzedError;
        }

        public async Task<AnalyzeErrorResult> ExecuteCommandAsync(
            DataContext context,
            GdsSession session,
            string errorText,
            CancellationToken ct
        ) {
            var uapiSession = session as UapiSessionBase;
            var func = new CrypticCustomCommand(uapiSession, Name, true);
            if (uapiSession?.CrypticSession?.Token == null) {
                return AnalyzeErrorResult.Ok();
            }

            await func.CustomCommandAsync(context, uapiSession.CrypticSession?.Token, ct).ConfigureAwait(false);
            return func.AnalyzedError;
        }
    }
}
