/*
 * Loads Telvonia orders on a schedule: unless the settings disable it, it opens a Telvonia NDC GDS
 * session, finds all office records stored for Telvonia, and asks the session for each office's
 * daily sales orders. The order counts are summed over all offices. If any orders came back, a
 * TelvoniaOrdersDownloadTask is queued. The logging level, business context and backend hints are
 * changed for the run and put back in the finally block.
 */
using System;
using System.Collections.Generic;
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

public class TelvoniaOrdersLoadAction : WatchdogActionBase
{
    public TelvoniaOrdersLoadAction() : base(typeof(TaskActionResultAnswer))
    {
    }
    protected override string DefaultTitle => "Load orders from Telvonia";

    public override bool HasProperties => false;

    /// <summary>Performs the load orders task</summary>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        if (!TelvoniaSettings.TelvoniaOrdersLoadTaskEnabled)
            return ActionStateEnum.Complete_NoChanges;

        // Saved so that the finally block can restore the hints changed below, because the context
        // lives on after this action.
        var savedBackendHints = context.BackendHints;

        LoggerHelper.SetLoggingLevel(DaemonsSettings.HeavyTasksLoggingLevel);

        context.PushBusinessContext($"Orders loading from Telvonia offices. Instance type=\"{result.WorkItem.GetType().Name}\"; InstanceId=\"{result.WorkItem.Id}\"");

        try
        {
            // Creation is given CancellationToken.None, so ct does not cancel it; a null result or
            // an Ok other than true ends the run as Error.
            var gdsSessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.NDCTelvonia, null, CancellationToken.None);
            if (gdsSessionCreationResult?.Ok != true)
            {
                Logger.Warning("Telvonia session creation problem: {Error}", gdsSessionCreationResult?.Error?.ErrorMsg);
                return ActionStateEnum.Error;
            }
            // await using disposes the session when the try block exits; a session of any other
            // type makes the cast yield null and ends the run as Error.
            await using var telvoniaSession = gdsSessionCreationResult.Session as TelvoniaNdcSession;
            if (telvoniaSession == null)
            {
                Logger.Warning("Telvonia session not found. Found {SessionType}", gdsSessionCreationResult.Session?.GetType().GetFullName());
                return ActionStateEnum.Error;
            }

            // Disable old endpoints for this composition
            context.BackendHints |= BackendHintEnum.DisableLegacyEndpoints;

            // Obtain all registered Telvonia offices
            var gdsOfficeInfos = new List<GdsOfficeInfo>();
            // The search results are copied into gdsOfficeInfos before any per-office call is
            // made.
            var telvoniaOffices = await ObjectFabric
                .SearchObjectsAsync<GdsOfficeInfo>(
                    [new BackendParameter("gds", GdsEnum.Telvonia, BackendParameterCompareEnum.EQ)],
                    context, false, ct: ct).ConfigureAwait(false);
            foreach (var telvoniaOffice in telvoniaOffices)
                gdsOfficeInfos.Add(telvoniaOffice);

            long totalCount = 0;
            foreach (var gdsOfficeInfo in gdsOfficeInfos)
            {
                // The window runs from the start of the previous UTC day to the start of today; at
                // 03:00 UTC it covers the whole of yesterday.
                var now = DateTime.UtcNow;
                // This lookup sits outside the per-office try, so an exception here reaches the
                // outer catch and stops every remaining office.
                var place = Place.FindOrCreatePlaceByIataCode(gdsOfficeInfo.HomeCityCode, 'C', context);
                try
                {
                    var gdsNdcOrderInfos = await telvoniaSession
                        .GetNdcOrdersDailySalesAsync(
                            context,
                            gdsOfficeInfo.OfficeId,
                            place,
                            now.AddHours(-24).Date,
                            now.Date,
                            ct)
                            .ConfigureAwait(false);

                    totalCount += gdsNdcOrderInfos.Count;
                    Logger.Debug("Loaded from {OfficeId} {OrdersCount} orders", gdsOfficeInfo.OfficeId, gdsNdcOrderInfos.Count);
                }
                catch (ApplicationException ex)
                {
                    // Only ApplicationException is absorbed per office; any other exception leaves
                    // the loop and the run ends as Error.
                    Logger.Warning(ex, "GetNdcOrdersDailySalesAsync failed with exception");
                }
            }

            // At most one download task is queued per run, and none when every office returned
            // zero orders.
            if (totalCount > 0)
            {
                // Create an async task to sending Gds orders
                var newTaskInstance = await TaskBase.SendAsync<TelvoniaOrdersDownloadTask>(context, ct).ConfigureAwait(false);
                Logger.Information("After loading {OrdersCount} orders info, created the new task with {TaskInstanceId}", totalCount, newTaskInstance?.Id);
            }

            return ActionStateEnum.Done;
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "TelvoniaOrdersLoadAction.OnDoActionAsync Error");
            result.ErrorInfo = ex.Message ?? "";
        }
        finally
        {
            // Runs on every path, including the early Error returns inside the try.
            LoggerHelper.RestoreLogging();
            context.PopBusinessContext();
            context.BackendHints = savedBackendHints;
        }

        // Reached only after the outer catch has logged the exception and stored its message.
        return ActionStateEnum.Error;
    }
}
