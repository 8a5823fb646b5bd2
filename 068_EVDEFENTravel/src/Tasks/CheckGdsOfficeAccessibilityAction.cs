/*
 * Runs one scheduled check of whether a GDS office, taken from the work item's main item, can
 * still be reached, and moves its open inaccessibility problem record through time-based
 * escalation. It loads the office info under a temporary cache hint and then finds the latest
 * problem record. It returns early when there is no record, when the record is resolved or when
 * the office is already flagged. Otherwise it skips probing while the last failure is recent, or
 * opens a GDS session, switches to the office and probes it. Success resolves the problem and
 * failure rewrites it. The problem's age since first detection then picks one of three outcomes:
 * setting IsAutoCreated and sending the second email, sending the first email, or setting NextRun
 * for the next run.
 */
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;
using EVDEFEN.Travel.Diagnostic;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Tasks;

using System;
using System.Threading;
using System.Threading.Tasks;
using DataFabric;
using Processor.Actions;
using EVDEFEN.Processor.Actions;
using Serilog;

/// <summary>
/// Check accessibility of a GDS office.
/// </summary>
public class CheckGdsOfficeAccessibilityAction : ActionBase
{
    /// <summary>
    /// Registers TaskActionResultAnswer with the base, yet the method below still casts with as and
    /// guards every NextRun write against null.
    /// </summary>
    public CheckGdsOfficeAccessibilityAction() : base(typeof(EVDEFEN.Tasks.TaskActionResultAnswer))
    {
    }
    protected override string DefaultTitle => "Check accessibility of GDS office.";
    public override bool HasProperties => true;
 
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        var logger = Log.ForContext<CheckGdsOfficeAccessibilityAction>();

        logger.Debug("Check for {Office}", result.WorkItem.MainItemId);
        
        // Only this subtype carries NextRun; if the cast yields null, each reschedule is skipped
        // and the returns fall back to PostponeRequested or Canceled.
        var taskAction = result as EVDEFEN.Tasks.TaskActionResultAnswer;
        
        // Saved so the cache hint set below is restored in finally even when loading the office
        // throws.
        var cacheUse = context.CacheUse;

        GdsOfficeInfo? info;
        DiscoveredProblem? problem;

        try
        {
            // The ApplyAndNotuse hint is in force only for this single load of the office record.
            context.CacheUse = BrivoLio.CacheUseHint.ApplyAndNotuse;

            info = await result.WorkItem.GetMainItemAsync(context, ct) as GdsOfficeInfo;
        }
        finally
        {
            context.CacheUse = cacheUse;
        }

        // A missing main item, or one that is not a GdsOfficeInfo, is reported in ErrorInfo but
        // returns Succeeded rather than PostponeRequested.
        if (info is null)
        {
            logger.Error("Cannot get GdsOfficeInfo {Id}", result.WorkItem.MainItemId);
            result.ErrorInfo = $"Cannot get GdsOfficeInfo {result.WorkItem.MainItemId}";
            return ActionStateEnum.Succeeded;
        }

        // The problem id is built from GDS type and office id, the same key used by every resolve
        // and write below.
        problem = await DiscoveredProblem.GetLastAsync(context, ProblemTypeEnum.InaccessiblePCCProblem, InaccessiblePccProblem.GetId(info.GdsType, info.OfficeId), ct);

        // With no problem record there is nothing to track, so the run ends with Succeeded and no
        // NextRun.
        if (problem is null)
        {
            logger.Information("Cannot get problem record for {Office}", result.WorkItem.MainItemId);
            return ActionStateEnum.Succeeded;
        }

        try
        {
            if (problem.ProblemStatus == ProblemStatusEnum.Resolved)
            {
                logger.Information("Problem with {Office} accessibility is already resolved", result.WorkItem.MainItemId);
                return ActionStateEnum.Succeeded;
            }

            // An office whose IsAutoCreated is already true is not probed again unless the run was
            // forced; its leftover problem is just resolved.
            if (info.IsAutoCreated && !result.WorkItem.ForcedStartInProgress)
            {
                logger.Information("Office {Office} already marked as non-operational", result.WorkItem.MainItemId);

                var resolvedProblem = await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.InaccessiblePCCProblem,
                    InaccessiblePccProblem.GetId(info.GdsType, info.OfficeId), ct);

                // A failed resolve asks for a retry in 5 seconds instead of reporting success.
                if (resolvedProblem is null)
                {
                    result.ErrorInfo = "Cannot mark problem as resolved.";

                    if (taskAction is not null)
                        taskAction.NextRun = DateTime.UtcNow.AddSeconds(5);
                    return ActionStateEnum.PostponeRequested;
                }

                return ActionStateEnum.Succeeded;
            }

            #region Time calculation methods
            
            // lastError - Time of last unavailability detection
            var lastError = problem.LastSave;

            // lastErrorAgo - How long ago the last error was detected?
            var lastErrorAgo = DateTime.UtcNow.Subtract(lastError);

            #endregion
            
            #region If the last unavailability detection is less than a set period, don't check anything
            
            var checkNeeded = true;

            // Throttle: skip the probe when the run is not forced, the last failure is newer than
            // the check interval and the notification threshold is not yet reached. Example:
            // interval 30, last failure 12 minutes ago, detected 2 hours ago with a 4 hour
            // threshold, so NextRun becomes now plus 18 minutes. Past the threshold the probe
            // always runs.
            if (!result.WorkItem.ForcedStartInProgress && lastErrorAgo.TotalMinutes < BrivoLio.Settings.DiagnosticSettings.CheckOfficeAccessibilityEveryMinutes)
            {
                if (DateTime.UtcNow.Subtract(problem.Detected).TotalHours < BrivoLio.Settings.DiagnosticSettings.NotifyOfficeUnavailabilityAfterHours)
                {
                    logger.Information("Problem with {Office} was detected {LastErrorAgo} ago. No need to check now", result.WorkItem.MainItemId, lastErrorAgo);

                    // Postpone the next check until the check interval has passed
                    if (taskAction is not null)
                        taskAction.NextRun =
                            DateTime.UtcNow.AddMinutes(BrivoLio.Settings.DiagnosticSettings
                                .CheckOfficeAccessibilityEveryMinutes - lastErrorAgo.TotalMinutes);
                    // Skipping still falls through to the age checks after the try block; the
                    // NextRun set here survives because the final assignment only fills an empty
                    // NextRun.
                    checkNeeded = false;
                }
            }
            
            #endregion
            
            #region Is the office accessible or not?
            
            if (checkNeeded)
            {
                // ORs in CreateNewGdsSession, keeping any backend hints already on the shared
                // context.
                context.BackendHints |= BrivoLio.BackendHintEnum.CreateNewGdsSession;
                var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, info.GdsType,
                    ct: ct).ConfigureAwait(false);

                // A session failure counts as an inaccessibility: the problem is rewritten with
                // the session error and control goes on to the age checks.
                if (!sessionCreationResult.Ok)
                {
                    logger.Error("Cannot obtain {Gds} session. {Error}", info.GdsType, sessionCreationResult.Error?.ToString());
                    result.ErrorInfo = $"Cannot obtain {info.GdsType} session. {sessionCreationResult.Error}";
                    await DiscoveredProblem.WriteProblemAsync(context,
                        new InaccessiblePccProblem(info.GdsType, info.OfficeId,
                            new[] { $"Check office accessibility: {sessionCreationResult.Error?.ToString() ?? "Cannot obtain GDS session"}" },
                            context.BusinessContext ?? Array.Empty<string>()), ct);
                }
                else
                {
                    // Session is dereferenced only on the Ok branch.
                    var gdsSession = sessionCreationResult.Session!;

                    // Two-stage probe: the command check runs only if switching to the office
                    // worked, and either failure leaves canUseOffice false.
                    var canUseOffice = await gdsSession.SwitchPccAsync(context, info.OfficeId, ct).ConfigureAwait(false);

                    if (canUseOffice)
                        // Check that we can send commands
                        canUseOffice = await gdsSession.CheckAccessibilityAsync(context, ct);

                    // A reachable office closes the problem and ends the run, bypassing the
                    // escalation below.
                    if (canUseOffice)
                    {
                        // resolve the issue
                        problem = await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.InaccessiblePCCProblem,
                            InaccessiblePccProblem.GetId(info.GdsType, info.OfficeId), ct);
                        
                        if (problem is null)
                        {
                            result.ErrorInfo = "Cannot mark problem as resolved.";

                            // Send answer now (if not)
                            if (taskAction is not null)
                                taskAction.NextRun = DateTime.UtcNow.AddSeconds(5);
                            return ActionStateEnum.PostponeRequested;
                        }

                        return ActionStateEnum.Succeeded;
                    }

                    // A failed switch and a failed command check both land here and are reported
                    // with LastAnalyzedError.
                    logger.Error("Cannot switch to {Pcc}. {Error}", info.OfficeId, gdsSession.LastAnalyzedError);
                    result.ErrorInfo = $"Cannot switch to {info.OfficeId}. {gdsSession.LastAnalyzedError}";
                    await DiscoveredProblem.WriteProblemAsync(context,
                        new InaccessiblePccProblem(info.GdsType, info.OfficeId,
                            new[] { $"Check office accessibility: {gdsSession.LastAnalyzedError?.ToString() ?? "Cannot switch to office"}" },
                            context.BusinessContext ?? Array.Empty<string>()), ct);
                }
            }
            
            #endregion
        }
        catch (OperationCanceledException)
        {
            // Cancellation retries in 5 seconds; with a task result NextRun is set, so this
            // returns Succeeded, otherwise PostponeRequested.
            logger.Debug("Interrupted");
            result.ErrorInfo = "Interrupted";
            if (taskAction is not null)
                taskAction.NextRun = DateTime.UtcNow.AddSeconds(5);
            return taskAction?.NextRun != null ? ActionStateEnum.Succeeded : ActionStateEnum.PostponeRequested;
        }
        catch (Exception ex)
        {
            // Other exceptions are logged and kept in ErrorInfo, and execution continues into the
            // escalation checks with the problem record already loaded.
            logger.Error(ex, "Error on check office accessibility for {Office}", info.Id);
            result.ErrorInfo = $"Error on check office accessibility for {info.Id}\n{ex}";
        }

        // Second escalation stage: the problem is older than both thresholds added together.
        // Example: with 4 and 24 hours, a problem detected 30 hours ago passes, since 30 > 28.
        if (DateTime.UtcNow.Subtract(problem.Detected).TotalHours >
            BrivoLio.Settings.DiagnosticSettings.NotifyOfficeUnavailabilityAfterHours +
            BrivoLio.Settings.DiagnosticSettings.MarkUnavailableOfficeAfterNotificationHours)
        {
            // The flag is saved before any email, so a failed save retries in 5 seconds without
            // notifying.
            info.IsAutoCreated = true;

            if (!await info.SaveAsync(context, ct: ct))
            {
                result.ErrorInfo = "Cannot mark office as non-operational";
                
                if (taskAction is not null)
                    taskAction.NextRun = DateTime.UtcNow.AddSeconds(5);
                return ActionStateEnum.PostponeRequested;
            }

            logger.Information("Office {Office} marked as non-operational", result.WorkItem.MainItemId);
            
            // Send can return null; the notification, including BCC here, is recorded on the
            // problem only when an email comes back.
            var email = CheckGdsOfficeAccessibilityNotify2Email.Send(context, info.OfficeId, info.Id);
            if (email is not null)
            {
                await problem.RegisterNotificationAsync(context,
                    new NotificationSent(NotificationTypeEnum.Email, email.Created,
                        $"TO:{email.To}|CC:{email.CC}|BCC:{email.BCC}",
                        $"EmailId:{email.Id}|Subject:{email.Subject}"), ct);
                
                logger.Information("A notification letter was sent about marking the office {Office} as non-operational", result.WorkItem.MainItemId);
            }
            
            // After flagging, the problem is resolved, so later runs stop at the resolved check.
            problem = await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.InaccessiblePCCProblem,
                InaccessiblePccProblem.GetId(info.GdsType, info.OfficeId), ct);

            if (problem is null)
            {
                result.ErrorInfo = "Cannot mark problem as resolved.";

                if (taskAction is not null)
                    taskAction.NextRun = DateTime.UtcNow.AddSeconds(5);
                return ActionStateEnum.PostponeRequested;
            }
            
            logger.Information("The problem about the inaccessibility of the office {Office} is marked as resolved", result.WorkItem.MainItemId);
            
            return ActionStateEnum.Succeeded;
        }

        // First escalation stage: past the notification threshold but not the combined one, for
        // example detected 5 hours ago with thresholds 4 and 24.
        if (DateTime.UtcNow.Subtract(problem.Detected).TotalHours > BrivoLio.Settings.DiagnosticSettings.NotifyOfficeUnavailabilityAfterHours)
        {
            // Send letter
            var email = CheckGdsOfficeAccessibilityNotify1Email.Send(context, info.OfficeId, info.Id,
                result.ErrorInfo ?? "Unknown error");
            
            logger.Information("Sent a notification about the unavailability of the office {Office}", result.WorkItem.MainItemId);

            if (email is not null)
            {
                await problem.RegisterNotificationAsync(context,
                    new NotificationSent(NotificationTypeEnum.Email, email.Created,
                        $"TO:{email.To}|CC:{email.CC}",
                        $"EmailId:{email.Id}|Subject:{email.Subject}"), ct);
            }
            
            // NextRun moves forward by the second threshold. In the example, detection at 5 hours
            // plus 24 gives 29 hours, which is past 28, so that run enters the second stage.
            if (taskAction is not null)
                taskAction.NextRun = DateTime.UtcNow.AddHours(
                    BrivoLio.Settings.DiagnosticSettings.MarkUnavailableOfficeAfterNotificationHours);

            // отложить проверку на время, которое необходимо дать ответственному сотруднику на отработку
            // если отработки не будет указать офис как неактивный
            return taskAction?.NextRun != null ? ActionStateEnum.Succeeded : ActionStateEnum.Canceled;
        }
        
        // Before notification, the next run is the earliest of the check interval and the minutes
        // left to each milestone, ignoring milestones already passed (0 or less). Example:
        // interval 30, detected 3 hours 50 minutes ago, thresholds 4 and 24 give 10 and about
        // 1450, so 10 minutes is chosen.
        var minCheckIsExpectedFirst = BrivoLio.Settings.DiagnosticSettings.CheckOfficeAccessibilityEveryMinutes;
        
        // The int cast truncates toward zero, so a milestone under one minute away counts as 0 and
        // is ignored.
        var minCheckIsExpectedSecond = (int)problem.Detected.AddHours(
            BrivoLio.Settings.DiagnosticSettings.NotifyOfficeUnavailabilityAfterHours)
            .Subtract(DateTime.UtcNow).TotalMinutes; 
        
        if (minCheckIsExpectedSecond > 0 && minCheckIsExpectedSecond < minCheckIsExpectedFirst)
            minCheckIsExpectedFirst = minCheckIsExpectedSecond;
        
        var minCheckIsExpectedThird = (int)problem.Detected.AddHours(
                BrivoLio.Settings.DiagnosticSettings.NotifyOfficeUnavailabilityAfterHours+
                BrivoLio.Settings.DiagnosticSettings.MarkUnavailableOfficeAfterNotificationHours)
            .Subtract(DateTime.UtcNow).TotalMinutes; 
        
        if (minCheckIsExpectedThird > 0 && minCheckIsExpectedThird < minCheckIsExpectedFirst)
            minCheckIsExpectedFirst = minCheckIsExpectedThird;
        
        // Keeps a NextRun already set earlier in this run, such as by the throttle branch.
        if (taskAction is not null && !taskAction.NextRun.HasValue)
            taskAction.NextRun = DateTime.UtcNow.AddMinutes(minCheckIsExpectedFirst);
        
        // Without a task result there is no way to reschedule, so the run returns Canceled.
        return taskAction?.NextRun != null ? ActionStateEnum.Succeeded : ActionStateEnum.Canceled;
    }
        
}
