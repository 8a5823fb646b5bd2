/*
 * Runs as a watchdog action. When the Telvonia orders load setting is on, it opens or reuses a
 * Telvonia NDC session and lets that session load the waiting orders. For the duration of the run
 * it changes the logging level, the business context and the backend hints, and the finally block
 * puts all three back. Any exception is logged and recorded in the result, and the action then
 * reports Error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.Tasks;

/// <summary>
/// Reads the booking of every listed NDC order still waiting for it (TelvoniaNdcSession
/// NdcOrderLoaderTaskAsync) through one Telvonia session.
/// </summary>
public class TelvoniaOrdersDownloadAction : WatchdogActionBase
{
    public TelvoniaOrdersDownloadAction() : base(typeof(TaskActionResultAnswer))
    {
    }

    protected override string DefaultTitle => "Download orders from Telvonia";

    public override bool HasProperties => false;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // The same switch as the listing task: a disabled setting stops both stages.
        if (!TelvoniaSettings.TelvoniaOrdersLoadTaskEnabled)
            return ActionStateEnum.Complete_NoChanges;

        // Saved before the hints are widened below, so the finally block can restore exactly this
        // value.
        var savedBackendHints = context.BackendHints;
        // Switches to the heavy-task logging level for this run. RestoreLogging in the finally
        // block undoes it on every path.
        LoggerHelper.SetLoggingLevel(DaemonsSettings.HeavyTasksLoggingLevel);
        context.PushBusinessContext($"Orders downloading from Telvonia. Instance type=\"{result.WorkItem.GetType().Name}\"; InstanceId=\"{result.WorkItem.Id}\"");
        try
        {
            // Opening the session gets CancellationToken.None, so the action's token cannot cut it
            // short. Only the download itself receives ct.
            var gdsSessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.NDCTelvonia, null, CancellationToken.None);
            // A null creation result and a failed one both end here as Error.
            if (gdsSessionCreationResult?.Ok != true)
            {
                Logger.Warning("Telvonia session creation problem: {Error}", gdsSessionCreationResult?.Error?.ErrorMsg);
                return ActionStateEnum.Error;
            }
            // await using disposes the session when the try block is left, whether it returns or
            // throws.
            await using var telvoniaSession = gdsSessionCreationResult.Session as TelvoniaNdcSession;
            if (telvoniaSession == null)
            {
                Logger.Warning("Telvonia session not found. Found {SessionType}", gdsSessionCreationResult.Session?.GetType().GetFullName());
                return ActionStateEnum.Error;
            }

            // The extra hint applies only to the download, because the finally block writes back
            // the saved hints.
            context.BackendHints |= BackendHintEnum.DisableLegacyEndpoints;
            await telvoniaSession.NdcOrderLoaderTaskAsync(context, false, ct).ConfigureAwait(false);
            return ActionStateEnum.Done;
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "TelvoniaOrdersDownloadAction.OnDoActionAsync Error");
            // An exception without a message still leaves a non-null ErrorInfo.
            result.ErrorInfo = ex.Message ?? "";
        }
        finally
        {
            LoggerHelper.RestoreLogging();
            context.PopBusinessContext();
            context.BackendHints = savedBackendHints;
        }
        // Reached only after the catch block, because every other path inside try returns earlier.
        return ActionStateEnum.Error;
    }
}
