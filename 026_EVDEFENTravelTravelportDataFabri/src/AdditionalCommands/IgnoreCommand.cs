/*
 * Runs Ignore on the session's cryptic session, in sync and async forms. Both forms return Ok at
 * once when the session is not a UapiSessionBase or has no cryptic session. Otherwise they mark
 * the session dirty and then call Ignore, and they still report Ok.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands {
    /// <summary>
    /// "Ignore" pnr
    /// </summary>
    public class IgnoreCommand : IAdditionalGdsCommand {
        public string Name => "I";

        public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText) {
            var resp = (session as UapiSessionBase)?.CrypticSession;
            if (resp == null) {
                return AnalyzeErrorResult.Ok();
            }

            // The session is flagged dirty before Ignore runs, so the flag stays set even if that
            // call throws.
            session.MarkAsDirty();
            resp.Ignore(context);
            return AnalyzeErrorResult.Ok();
        }

        public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct) {
            var crypticSession = (session as UapiSessionBase)?.CrypticSession;
            if (crypticSession == null) {
                return AnalyzeErrorResult.Ok();
            }

            session.MarkAsDirty();
            await crypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
            return AnalyzeErrorResult.Ok();
        }
    }
}
