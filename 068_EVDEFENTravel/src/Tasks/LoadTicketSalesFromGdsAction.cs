/*
 * Loads GDS ticket sales reports for a set of offices and then queues follow-up tasks.
 * OnDoActionAsync builds the office list from the OfficeId property or, failing that, from
 * settings and office searches. It runs one concurrent worker per GDS type, and each worker walks
 * its offices in sequence through LoadOfficeTickets, starting from the newest stored sale. While
 * the workers run, it pings the watchdog, then logs the collected exceptions and queues a mismatch
 * check and one update task per GDS type. LoadOfficeTickets opens a GDS session in a child
 * context, fetches the daily sales, queues optional ghost, duplicate and completeness checks, and
 * returns any failure instead of throwing it.
 */
#nullable enable
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Tasks
{
    /// <summary>
    /// Action for LoadTicketSalesFromGdsTask
    /// </summary>
    public class LoadTicketSalesFromGdsAction : WatchdogActionBase
    {
        /// <summary>
        /// Passes TaskActionResultAnswer to the base; the casts of result to TaskActionResultAnswer
        /// further down assume the result has that type.
        /// </summary>
        public LoadTicketSalesFromGdsAction() : base(typeof(TaskActionResultAnswer))
        {
        }

        /// <inheritdoc />
        public override bool HasProperties => false;

        /// <summary>
        /// Office ID to load intervals from (Optional)
        /// </summary>
        public string? OfficeId { get; set; }

        /// <inheritdoc />
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // Assigned only by the cancellation check after the workers finish.
            TaskActionResultAnswer? taskResult;
            // Stays Executed unless the run completes or a branch requests a postpone, so most
            // logged failures still end as Executed.
            ActionStateEnum ret = ActionStateEnum.Executed;

            var oldbh = context.BackendHints;
            // Raises logging for this heavy task; RestoreLogging in the outer finally undoes it.
            LoggerHelper.SetLoggingLevel(DaemonsSettings.HeavyTasksLoggingLevel);
            // Must stay paired with PopBusinessContext in the outer finally.
            context.PushBusinessContext($"Load ticket sales. Instance type=\"{result.WorkItem.GetType().Name}\"; InstanceId=\"{result.WorkItem.Id}\"");

            try
            {
                try
                {
                    context.BackendHints |= BackendHintEnum.NoCheckBackendTimezone;
                    var offices = new List<GdsOfficeInfo>();
                    if (!string.IsNullOrWhiteSpace(OfficeId))
                    {
                        // Expects "PCC@GDS", where the part after '@' is a GdsEnum name. Any other
                        // number of '@'-separated parts is ignored, and the configured offices
                        // below are used instead.
                        var officeInfo = OfficeId.Split('@');
                        if (officeInfo.Length == 2)
                        {
                            // Enum.Parse throws on an unknown name; that lands in the outer catch
                            // for Exception, which schedules a retry a minute later or returns
                            // Error.
                            var gds = Enum.Parse<GdsEnum>(officeInfo[1]);
                            var officeId = officeInfo[0];
                            offices.AddRange(await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(
                                new List<BackendParameter>() { new("pcc", officeId), new("gds", gds) },
                                context, false, ct: ct).ConfigureAwait(false)) ;
                        }
                    }
                    // The fallback runs whenever the explicit office produced nothing: OfficeId
                    // unset, malformed or not found.
                    if (!offices.Any())
                    {
                        // Configured PCCs are searched by pcc alone, so offices of every GDS type
                        // with that PCC are added, with no PossibleGdsTypes filter and no
                        // de-duplication.
                        if (TaskSchedulerSettings.LoadTicketSalesFromGds_LoadFrom?.Any() == true)
                        {
                            foreach (var officeId in TaskSchedulerSettings.LoadTicketSalesFromGds_LoadFrom)
                            {
                                offices.AddRange(await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter>() { new("pcc", officeId) }, context, false, ct: ct).ConfigureAwait(false));
                            }
                        }
                        if (TaskSchedulerSettings.LoadFromTicketingOfficesEnabled)
                        {
                            foreach (var office in await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter>() { new("canticketing", true) }, context, false, ct: ct).ConfigureAwait(false))
                            {
                                // Ticketing offices of GDS types outside PossibleGdsTypes are
                                // skipped, and a pair of OfficeId and GdsType already in the list
                                // is not added twice.
                                if (!GdsBackendBase.PossibleGdsTypes.Any(x => x == office.GdsType)) continue;
                                if (!offices.Any(x => x.OfficeId == office.OfficeId && x.GdsType == office.GdsType))
                                {
                                    offices.Add(office);
                                }
                            }
                        }
                        // Offices flagged for the summary report are merged in with the same type
                        // filter and the same de-duplication.
                        var salesEnabled = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter>() { new("IncludeInSummaryReport", true) }, context, false, ct: ct).ConfigureAwait(false);
                        foreach (var office in salesEnabled)
                        {
                            if (!GdsBackendBase.PossibleGdsTypes.Any(x => x == office.GdsType)) continue;
                            if (!offices.Any(x => x.OfficeId == office.OfficeId && x.GdsType == office.GdsType))
                            {
                                offices.Add(office);
                            }
                        }
                    }

                    // Worker for one GDS group. It uses its own DataContext sharing the caller's
                    // history session, handles its offices one after another, and collects
                    // exceptions per office so that one failing office does not stop the rest.
                    Func<GdsOfficeInfo[], Task<List<Exception>>> processGds = async pccoffices =>
                    {
                        var retExs = new List<Exception>();
                        var innercontext = new DataContext();
                        try
                        {
                            innercontext.SetHistorySession(context.HistorySession);
                            innercontext.BackendHints |= BackendHintEnum.NoCheckBackendTimezone;
                            foreach (var office in pccoffices)
                            {
                                try
                                {
                                    // On cancellation, the remaining offices are skipped and the
                                    // exceptions gathered so far are returned.
                                    if (ct.IsCancellationRequested)
                                    {
                                        Log.ForContext<LoadTicketSalesFromGdsAction>().Information("LoadTicketSalesFromGdsAction. Cancellation requested");
                                        return retExs;
                                    }

                                    // Gets the newest stored sale for this office: sorted by
                                    // Loaded descending, take 1. The filter is on OfficeId only,
                                    // not on GDS type.
                                    var lastLoaded = (await ObjectFabric.SearchObjectsAsync<GdsDocSaleInfo>(
                                        new List<BackendParameter>() {
                                            new(nameof(GdsDocSaleInfo.OfficeId), office.OfficeId),
                                            new(nameof(GdsDocSaleInfo.Loaded), "DESC", BackendParameterCompareEnum.Order),
                                            new((string?)null, 1, BackendParameterCompareEnum.take)
                                        },
                                        innercontext, false, ct: ct).ConfigureAwait(false))?.FirstOrDefault();
                                    // With no stored sale, the window starts 24 hours before the
                                    // current UTC time.
                                    var startDt = DateTime.UtcNow.AddDays(-1);
                                    var homeCity = await office.HomeCityAsync(innercontext, ct).ConfigureAwait(false);
                                    if (lastLoaded != null)
                                    {
                                        // Converts the last Loaded stamp through the home city's
                                        // UtcToLocalTime; with no home city, or a null conversion,
                                        // the raw stamp is used. For example, 10:00 with a UTC+3
                                        // home city gives a start of 13:00.
                                        var lastLoadedLocal = homeCity?.UtcToLocalTime(innercontext, lastLoaded.Loaded);
                                        startDt = lastLoadedLocal ?? lastLoaded.Loaded;
                                    }
                                    // The window ends at the office's local now, or at UTC now
                                    // when that is null.
                                    var officeNow = await office.GetLocalTimeAsync(innercontext, ct).ConfigureAwait(false);
                                    Log.ForContext<LoadTicketSalesFromGdsAction>().Information("Load sales for {OfficeId} from {FromDate:d} to {ToDate:d} from {GdsLine} row; last loaded={Tkt}",
                                        office.OfficeId, startDt, officeNow ?? DateTime.UtcNow, lastLoaded?.GdsLine, lastLoaded?.DocNo);
                                    // LoadOfficeTickets returns its failure rather than throwing,
                                    // and returns null on success. retExs therefore holds a null
                                    // for each successful office, which is why the null filtering
                                    // below is needed.
                                    retExs.Add((await LoadOfficeTickets(innercontext, office, startDt, officeNow ?? DateTime.UtcNow, lastLoaded?.GdsLine, ct).ConfigureAwait(false)).ex);
                                }
                                catch (Exception e)
                                {
                                    Log.ForContext<LoadTicketSalesFromGdsAction>().Error(e, "Sales tickets exception for office {OfficeId} from {Gds}", office.OfficeId, office.GdsType);
                                    retExs.Add(e);
                                }

                            }
                        }
                        finally
                        {
                            // Disposes the worker's context whether the loop finished, returned
                            // early or threw.
                            if (innercontext != null)
                                await innercontext.DisposeAsync();
                        }
                        return retExs;
                    };

                    var tasks = new List<Task<List<Exception>>>();
                    // Invoking processGds without awaiting starts every group at once, so
                    // different GDS types load in parallel while the offices within one type load
                    // in sequence.
                    foreach (var grGds in offices.GroupBy(x => x.GdsType))
                    {
                        tasks.Add(processGds(grGds.ToArray()));
                    }

                    // Pings the watchdog once before waiting and again after every wake-up.
                    Watchdog?.Alive();
                    try
                    {
                        do
                        {
                            // Waits at most 120000 ms, two minutes, per pass. The loop repeats
                            // while any task is still unfinished, so the watchdog hears from this
                            // action at least every two minutes during long loads.
                            Task.WaitAny(tasks.Select(x=>(Task)x).ToArray(), 120000);
                            Watchdog?.Alive();
                        } while (tasks.Any(x => !x.IsCompleted && !x.IsCanceled && !x.IsFaulted));

                        // Reading Result on a faulted task throws AggregateException, which is
                        // handled by the AggregateException catch below.
                        var exceptions = tasks.Where(x => x.Result.Count > 0).SelectMany(x => x.Result).ToArray();

                        // When cancelled, the action asks for an immediate rerun and skips the
                        // follow-up tasks. If result is not a TaskActionResultAnswer, execution
                        // continues normally.
                        if (ct.IsCancellationRequested && ((taskResult = result as TaskActionResultAnswer)!=null))
                        {
                            Log.ForContext<LoadTicketSalesFromGdsAction>().Warning("Cancellation requested. Restart");
                            taskResult.NextRun = DateTime.UtcNow;
                            return ActionStateEnum.PostponeRequested;
                        }

                        // Nulls from successful offices are excluded. The first real exception is
                        // logged together with the count and all messages joined by "; ", and the
                        // run still goes on to complete.
                        if (exceptions.Count(x => x != null) > 0)
                        {
                            Log.ForContext<LoadTicketSalesFromGdsAction>().Error(exceptions.FirstOrDefault(x => x != null)!,
                                "Check the Task! Loading ticket sales have {Count} exceptions! Messages: {Messages}", exceptions.Count(x => x != null),
                                string.Join("; ", exceptions.Where(x => x != null).Select(x => x.Message)));
                        }
                        else
                        {
                            Log.ForContext<LoadTicketSalesFromGdsAction>().Debug("LoadTicketSalesFromGdsAction OK!");
                        }

                        // Queues the mismatch check task only when the setting is enabled.
                        if (TaskSchedulerSettings.MismatchCheckEnabled)
                        {
                            _ = await TaskBase.SendAsync<BackofficeDataLoadForMismatchCheckTask>(context, ct).ConfigureAwait(false);
                        }

                        // Runs once per distinct GDS type among the selected offices.
                        foreach (var gds in offices.GroupBy(x => x.GdsType).Select(x => x.Key))
                        {
                            var searchParameters = new List<BackendParameter>();
                            // Finds existing UpdateGdsObjectsFromSalesReportTask instances in
                            // state 1 or 3 whose data matches the pattern. For a GDS value G, the
                            // pattern is %"Gds":%"G%.
                            searchParameters.Add(new BackendParameter("parentid", typeof(UpdateGdsObjectsFromSalesReportTask).GetFullName()));
                            searchParameters.Add(new BackendParameter((string?)null, new List<BackendParameter>() {
                                new BackendParameter("state", 1),
                                new BackendParameter("state", 3),
                            }, BackendParameterCompareEnum.any));
                            searchParameters.Add(new BackendParameter("data", $"%\"Gds\":%\"{gds}%", BackendParameterCompareEnum.like));
                            var runningTasks = await ObjectFabric.SearchObjectsAsync<EVDEFEN.Tasks.TaskInstance>(searchParameters, context, false, ct: ct).ConfigureAwait(false);

                            // An update task for this GDS type is sent only when no matching
                            // instance was found.
                            var dublicatedTask = runningTasks.Any();
                            if (!dublicatedTask)
                            {
                                UpdateGdsObjectsFromSalesReportTask updateTask = new(gds);
                                // Sent with the current work item as an extra argument.
                                _ = await updateTask.SendAsync(context, ct, result.WorkItem).ConfigureAwait(false);
                            }
                        }
                        // Reached only when all of the steps above ran without throwing.
                        ret = ActionStateEnum.Complete;
                    }
                    catch (OperationCanceledException)//ignore cancel error
                    {
                        ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(2);
                        // A cancellation thrown while waiting or queueing tasks reschedules the
                        // run two minutes later.
                        return ActionStateEnum.PostponeRequested;
                    }
                    catch (AggregateException e)
                    {
                        // A TaskCanceledException inside the aggregate also postpones the run by
                        // two minutes; other aggregates are only logged, and ret stays Executed.
                        if (e.InnerExceptions.FirstOrDefault(x => x is TaskCanceledException) is TaskCanceledException inEx)
                        {
                            ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(2);
                            ret = ActionStateEnum.PostponeRequested;
                        }
                        else if (e.InnerExceptions.Any())
                        {
                            // Numbers the inner exceptions from 0 so that the log lines can be
                            // told apart.
                            int i = 0;
                            foreach (var ex in e.InnerExceptions)
                            {
                                Log.ForContext<LoadTicketSalesFromGdsAction>().Error(ex, "LoadTicketSalesFromGdsAction Aggregated exception [{Index}]", i++);
                            }
                        }
                        else
                        {
                            Log.ForContext<LoadTicketSalesFromGdsAction>().Error(e, "LoadTicketSalesFromGdsAction exception");
                        }
                    }
                    catch (Exception err)
                    {
                        // Any other failure in the waiting or follow-up phase is logged only, and
                        // the action returns Executed.
                        Log.ForContext<LoadTicketSalesFromGdsAction>().Error(err, "LoadTicketSalesFromGdsAction exception");
                    }
                }
                catch (PostponeNeededException pe)
                {
                    // The inner catch for Exception handles anything thrown from the workers
                    // onward, so this handler only sees exceptions raised while building the
                    // office list or starting the workers. Only frozen GDS access changes the
                    // outcome; otherwise the action returns Executed.
                    Log.ForContext<LoadTicketSalesFromGdsAction>().Error(pe, "LoadingTicket exception");
                    if (pe.IsGdsAccessFrozen)
                    {
                        ((TaskActionResultAnswer)result).NextRun = pe.PostponeTime;
                        return ActionStateEnum.PostponeRequested;
                    }
                }
                catch (Exception err)
                {
                    Log.ForContext<LoadTicketSalesFromGdsAction>().Error(err, "LoadTicketSalesFromGdsAction.OnDoActionAsync Error");
                    // While FailCounter is 0 to 4, the action is retried a minute later and
                    // returns Executed with the message recorded; from 5 on, it returns Error.
                    if (result.WorkItem.FailCounter < 5)
                    {
                        ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(1);
                        result.ErrorInfo = err.Message ?? "";
                        return ActionStateEnum.Executed;
                    }

                    result.ErrorInfo = err.Message ?? "";
                    return ActionStateEnum.Error;
                }
            }
            finally
            {
                // Undoes the setup from the start of the method, running on every return path.
                LoggerHelper.RestoreLogging();
                context.PopBusinessContext();
                context.BackendHints = oldbh;
            }

            // Executed, Complete or PostponeRequested, set by the branches above.
            return ret;
        }

        /// <summary>
        /// Loads one office's sales for the window from startDt to endDt, optionally resuming at
        /// gdsLine. Returns any failure as ex instead of throwing it. docs is null when the report
        /// came back null or the fetch failed. With startTasks set to false, no follow-up check
        /// tasks are queued.
        /// </summary>
        public static async Task<(Exception? ex, string[]? docs)> LoadOfficeTickets(DataContext context, GdsOfficeInfo office, DateTime startDt, DateTime endDt, int? gdsLine, CancellationToken ct, bool startTasks = true)
        {
            Exception? ret = null;
            string[]? retDocs = null;
            // Child context for the GDS work; the follow-up tasks below are sent through the
            // caller's context, not this one.
            var gdsContext = new DataContext(context, false, false);
            try
            {
                // Disables caching so that the report data is read fresh for this context.
                gdsContext.CacheUse = CacheUseHint.Disable;
                gdsContext.BackendHints |= BackendHintEnum.NoCheckBackendTimezone;

                GdsSession? session = null;
                try
                {
                    Log.ForContext<LoadTicketSalesFromGdsAction>().Information(
                        "PCC DataContext {ContextId}; Gds={Gds}; Pcc={Pcc}", gdsContext.ContextId, office.GdsType, office.OfficeId);
                    gdsContext.PushBusinessContext("Load ticket sales PCC CONTEXT(" + office.OfficeId + "). ");
                    // Limits this context to the office's own GDS type and PCC.
                    gdsContext.SetGdsRestriction(office.GdsType, office.OfficeId);

                    // Failing to get a session throws here; the catch below turns the exception
                    // into the returned ex.
                    var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(gdsContext, office.GdsType, office.OfficeId, ct).ConfigureAwait(false);
                    if (!sessionCreationResult.Ok)
                    {
                        var msg = $"Cannot get Gds session: Type:{office.GdsType};  Error={sessionCreationResult.Error}";
                        Log.ForContext<LoadTicketSalesFromGdsAction>().Warning("Cannot get Gds session: Type:{Gds};  Error={Error}", office.GdsType, sessionCreationResult.Error);
                        throw new Exception(msg);
                    }

                    session = sessionCreationResult.Session!;

                    // A null gdsLine reaches this call when the office has no stored sale yet.
                    var repTickets = await session.GetTicketDailySalesAsync(gdsContext, startDt, endDt, gdsLine, ct).ConfigureAwait(false);
                    // Both cancellation checks throw, but the catch below captures the exception,
                    // so the caller receives it as an entry in its exception list.
                    if (ct.IsCancellationRequested)
                    {
                        Log.ForContext<LoadTicketSalesFromGdsAction>().Warning("LoadTicketSalesFromGdsAction. Cancellation requested");
                        throw new OperationCanceledException("LoadTicketSalesFromGdsAction. Cancellation requested");
                    }
                    // A null report is logged as a warning and is not treated as a failure; the
                    // finally blocks still run before the return.
                    if (repTickets == null)
                    {
                        Log.ForContext<LoadTicketSalesFromGdsAction>().Warning("Empty sales report response = {OfficeGdsType} {OfficeOfficeId}", office.GdsType, office.OfficeId);
                        return (null, null);
                    }
                    // retDocs is set before the follow-up tasks are queued, so a failure while
                    // queueing returns both the exception and the loaded documents.
                    retDocs = repTickets.ToArray();

                    Log.ForContext<LoadTicketSalesFromGdsAction>().Information("LoadTicketSalesFromGdsAction. {Count} tickets loaded for {OfficeId} from {Gds}", repTickets.Count, office.OfficeId, office.GdsType);

                    if (ct.IsCancellationRequested)
                    {
                        Log.ForContext<LoadTicketSalesFromGdsAction>().Warning("LoadTicketSalesFromGdsAction. Cancellation requested");
                        throw new OperationCanceledException("LoadTicketSalesFromGdsAction. Cancellation requested");
                    }

                    // The ghost ticket check is queued when any alert recipient is non-blank, or
                    // when the scheme list has an entry keyed by this GDS type's name with a
                    // non-empty Guid.
                    if (startTasks &&
                        (TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_GhostAlertTo.Any(x => !string.IsNullOrWhiteSpace(x)) ||
                         TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForGhostTickets.Any(x =>
                            x.Key == office.GdsType.ToString() && x.Value != Guid.Empty)))
                    {
                        var checkTask = new GhostTicketsFinderTask() { OfficeId = office.Id };
                        // A positive delay schedules the check that many minutes ahead; zero or a
                        // negative value sends it at once.
                        if (TaskSchedulerSettings.GhostCheckDelayMinutes > 0)
                        {
                            _ = await checkTask.SendAsync(context, DateTime.UtcNow.AddMinutes(TaskSchedulerSettings.GhostCheckDelayMinutes), ct).ConfigureAwait(false);
                        }
                        else
                        {
                            _ = await checkTask.SendAsync(context, ct).ConfigureAwait(false);
                        }
                    }

                    // The duplicate check follows the same rule with its own settings and is
                    // always sent without delay.
                    if (startTasks &&
                        (TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_AlertTo.Any(x => !string.IsNullOrWhiteSpace(x)) ||
                         TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForDuplicateTickets.Any(x => x.Key == office.GdsType.ToString() && x.Value != Guid.Empty)))
                    {
                        var checkTask = new DuplicateTicketsFinderTask() { OfficeId = office.Id };
                        _ = await checkTask.SendAsync(context, ct).ConfigureAwait(false);
                    }

                    // These settings are null-checked, and a null list counts as no match.
                    if (startTasks &&
                        (TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_CompletenessAlertTo?.Any(x => !string.IsNullOrWhiteSpace(x))==true ||
                         TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForCompleteness?.Any(x =>
                            x.Key == office.GdsType.ToString() && x.Value != Guid.Empty) == true))
                    {
                        // Checks every possible booking (HoursToCheck -1, CheckAllPossible) and
                        // alerts the completeness recipients, delayed by
                        // FullyTicketedCheckDelayMinutes.
                        var checkTask = new CheckBookingTicketsIssuingBeforeRouteStartTask()
                            { OfficeId = office.Id, CheckAllPossible = true, AlertTo = TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_CompletenessAlertTo, HoursToCheck = -1 };
                        _ = await checkTask.SendAsync(context, DateTime.UtcNow.AddMinutes(TaskSchedulerSettings.FullyTicketedCheckDelayMinutes), ct).ConfigureAwait(false);
                    }
                }
                catch (Exception err)
                {
                    // Any failure, cancellation included, is stored as the return value and logged
                    // as a warning instead of being rethrown.
                    ret = err;
                    Log.ForContext<LoadTicketSalesFromGdsAction>().Warning(err, "Load tickets exception GDS={Gds} ;PCC={OfficeId}", office.GdsType, office.OfficeId);
                }
                finally
                {
                    // Pairs with the push at the start of the try block. The session is removed
                    // from the context before it is disposed.
                    gdsContext.PopBusinessContext();
                    if (session != null)
                    {
                        gdsContext.Remove(session);
                        await session.DisposeAsync(gdsContext);
                        session = null;
                    }
                }
            }
            finally
            {
                // Disposes the child context after the session is gone.
                if (gdsContext != null)
                    await gdsContext.DisposeAsync();
            }

            // ret is null when nothing failed.
            return (ret, retDocs);
        }

        /// <inheritdoc />
        protected override string DefaultTitle => "Loading Ticket Sales";

    }
}
