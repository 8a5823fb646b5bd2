/*
 * Lists the configured SkyDesk custom actions, marking each one disabled when its scheme is not
 * enabled, and runs one reservation through a scheme while streaming progress messages.
 * ExecuteReservationActionAsync first calls ExecuteAsync, which pushes the PNR into scheme intake
 * and picks the created or re-run instance id. Unless that first result is final, a polling loop
 * follows. The loop mixes step notifications, which a background event queues into an unbounded
 * channel, with the newest booking change fetched from SchemeInstanceChangeCollection since a
 * moving timestamp. It stops on a terminal state or after 15 minutes, and caller cancellation
 * throws out of it.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using BrivoLio;
using BelbeRix;
using BelbeRix.Errors;
using BelbeRix.Web;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.SkyDesk.Services.Settings;
using EVDEFEN.SkyDesk.Services.Settings.Data;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Web.Services.Agent.Data;
using EVDEFEN.Web.Services.Booking.Data;
using EVDEFEN.Web.Services.SchemeInstances;

namespace EVDEFEN.SkyDesk.Services.SchemeInstances;

public class SchemeInstanceService : ISchemeInstanceService
{
    private readonly SchemeInstanceChangeCollection _schemeInstanceChangeCollection;
    private readonly ILogger<SchemeInstanceService> _logger;
    /// <summary>
    /// Measured from the start of the call, not from the last change, and checked before each poll.
    /// </summary>
    private static readonly TimeSpan TimeSpanTimeout = new TimeSpan(0, 15, 0);
    /// <summary>
    /// Passed to GetChangesAsync as its timeout argument on every poll.
    /// </summary>
    private const int TrackTimeout = 300;

    public SchemeInstanceService(SchemeInstanceChangeCollection schemeInstanceChangeCollection, ILogger<SchemeInstanceService> logger)
    {
        _schemeInstanceChangeCollection = schemeInstanceChangeCollection;
        _logger = logger;
    }

    /// <summary>
    /// Gets specified action by ID.
    /// </summary>
    /// <param name="actionId">Action ID.</param>
    /// <param name="context">Data context of the database to use.</param>
    /// <returns>Action instance if found; otherwise - <c>null</c>.</returns>
    public SkyDeskAction GetCustomAction(string actionId, DataContext context)
    {
        // The Disabled flag is written onto the action objects taken from SkyDeskSettings.Actions,
        // not onto copies made here.
        List<SkyDeskAction> actions = SkyDeskSettings.Actions;
        SkyDeskAction? action = actions.FirstOrDefault(a => a.Id == actionId);
        if (action != null)
        {
            // Check specified action.
            Scheme? scheme = Scheme.GetEnabled(action.SchemeGuid, context);
            // Scheme.GetEnabled returns null for a missing or disabled scheme, so either case
            // marks the action disabled.
            action.Disabled = scheme == null;
        }

        // The result is null when no action has this id; the null-forgiving operator only silences
        // the nullable warning.
        return action!;
    }

    /// <summary>
    /// Gets actions list.
    /// </summary>
    /// <param name="context">Data context of the database to use.</param>
    /// <returns>An actions list.</returns>
    public IList<SkyDeskAction> GetCustomActions(DataContext context)
    {
        List<SkyDeskAction> actions = SkyDeskSettings.Actions;
        foreach (SkyDeskAction action in actions)
        {
            // Check specified actions.
            Scheme? scheme = Scheme.GetEnabled(action.SchemeGuid, context);
            // Each action costs one scheme lookup against the context, so n actions make n
            // queries.
            action.Disabled = scheme == null;
        }

        return actions;
    }

    /// <summary>
    /// Starts <see cref="IAsyncEnumerable{ExecuteRequestResult}"/> for request with poll interval
    /// </summary>
    /// <param name="pnr">PNR of reservation.</param>
    /// <param name="schemeGuid">Scheme GUID.</param>
    /// <param name="context">Data context of the database to use.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Asynchronous enumerable of execution result.</returns>
    public async IAsyncEnumerable<ExecuteRequestResult> ExecuteReservationActionAsync(string pnr, Guid schemeGuid, DataContext context, [EnumeratorCancellation] CancellationToken ct)
    {
        DateTime start = DateTime.UtcNow;
        (ExecuteRequestResult result, Guid? schemeInstanceId) = await ExecuteAsync(pnr, schemeGuid, context, ct).ConfigureAwait(false);
        if (result.IsFinal)
        {
            // Process is final, skip listening instance changes.
            yield return result;
            yield break;
        }

        yield return result;
        // The lower bound for change queries starts at call time, so changes made during intake
        // are picked up by the first poll.
        DateTime date = start;
        // Unbounded, so TryWrite from the event handler never fails for lack of capacity. The
        // handler writes on the receiver's thread while this loop reads.
        Channel<ExecuteRequestResult> channel = Channel.CreateUnbounded<ExecuteRequestResult>();

        try
        {
            using StepNotificationEvent stepNotificationObserver = new StepNotificationEvent();
            // Every notification is logged, but only those for this run's instance are queued for
            // the caller.
            stepNotificationObserver.EventRaised += (sender, args) =>
            {
                _logger.LogDebug("Instance:{InstanceId} - {Mood}: {Text}", args.InstanceId, args.Mood, args.Text);
                Console.WriteLine("Instance:{0} - {1}: {2}", args.InstanceId, args.Mood, args.Text);
                if (args.InstanceId == schemeInstanceId)
                {
                    channel.Writer.TryWrite(ExecuteRequestResult.WithInfo(args.Text, args.Mood));
                }
            };
            stepNotificationObserver.StartReceive(ct);

            // Remembers whether the Loading and WaitLoading messages were already sent; TryAdd
            // returns false on repeats, so each appears once.
            Dictionary<WorkItemStateEnum, bool>? loadedFlags = new();

            while (true)
            {
                // Queued notifications are yielded one per pass before any poll. While the queue
                // is non-empty, the timeout is not checked.
                if (channel.Reader.TryRead(out ExecuteRequestResult? processorStep))
                {
                    yield return processorStep;
                    continue;
                }

                // Check timeout
                if (start + TimeSpanTimeout < DateTime.UtcNow)
                {
                    yield return ExecuteRequestResult.WithFinalError($"Timeout ({TimeSpanTimeout.Minutes} min) exceeded.");
                    yield break;
                }

                // Reports the lower bound of the query window, not the current time.
                yield return ExecuteRequestResult.WithService("Changes are requested at " + date.ToString("dd/MM/yyyy HH:mm:ss.fff tt", CultureInfo.InvariantCulture) + ".");

                // Taken before the query, so an empty result moves the window to when this poll
                // began rather than to after its wait.
                DateTime mark = DateTime.UtcNow;
                string? errorMessage = null;
                SchemeInstanceChangeCollection.ExtendedData? extendedData = null;
                try
                {
                    // Track instance lifecycle
                    extendedData = await _schemeInstanceChangeCollection.GetChangesAsync(new[] { schemeInstanceId!.Value.ToString() }, date, TrackTimeout, ct);
                }
                catch (OperationCanceledException ex) when (!ct.IsCancellationRequested)
                {
                    // Only cancellations not caused by the caller's token are caught and reported.
                    // A caller cancellation propagates out of the enumeration.
                    _logger.LogError(ex, "SchemeInstanceService: GetChangesAsync() failed");
                    errorMessage = ex.GetOriginalExceptionMessage();
                }

                if (errorMessage.IsNotEmpty())
                {
                    yield return ExecuteRequestResult.WithService("GetChangesError(): " + errorMessage);
                }

                // A null result or an empty batch falls to the else branch, which advances the
                // window to mark.
                if (extendedData?.Bookings.Count > 0)
                {
                    // Get last modification
                    BookingOptimizationChange lastBookingOptimizationChange = extendedData.Bookings.OrderByDescending(n => n.ChangeTime).First();
                    if (lastBookingOptimizationChange.ChangeTime > date)
                    {
                        // Next time to query data since
                        date = lastBookingOptimizationChange.ChangeTime.AddMilliseconds(100);
                    }

                    string lastChange = JsonHelper.ObjectToJson(lastBookingOptimizationChange);
                    yield return ExecuteRequestResult.WithService(lastChange);
                    // The terminal test below requires a state other than Loading or WaitLoading,
                    // an instance, and no scheduled NextRun.
                    _logger.LogDebug("Instance state is changed: {LastChange}", lastChange);

                    // Check last change
                    if (lastBookingOptimizationChange.NewState != WorkItemStateEnum.Loading && lastBookingOptimizationChange.NewState != WorkItemStateEnum.WaitLoading &&
                        lastBookingOptimizationChange.BookingDto.LastSchemeInstance != null && !lastBookingOptimizationChange.BookingDto.LastSchemeInstance.NextRun.HasValue)
                    {
                        // Check processor changes
                        while (channel.Reader.TryRead(out processorStep))
                        {
                            yield return processorStep;
                        }

                        // Remaining notifications were drained just above, so they reach the
                        // caller before the final message. Errored reports the instance's
                        // LastError; any other terminal state counts as completed.
                        if (lastBookingOptimizationChange.NewState == WorkItemStateEnum.Errored)
                        {
                            string message = lastBookingOptimizationChange.BookingDto.LastSchemeInstance.LastError;
                            yield return ExecuteRequestResult.WithFinalError("Processing has been completed with error: " + message);
                        }
                        else
                        {
                            yield return ExecuteRequestResult.WithFinalService("The process is completed.");
                        }

                        yield break;
                    }

                    // Reached only when the terminal test failed. Because && binds tighter than
                    // ||, the instance-state check is guarded by the null test.
                    if (lastBookingOptimizationChange.NewState == WorkItemStateEnum.Cancelled || lastBookingOptimizationChange.BookingDto.LastSchemeInstance != null && lastBookingOptimizationChange.BookingDto.LastSchemeInstance.State == WorkItemStateEnum.Cancelled)
                    {
                        yield return ExecuteRequestResult.WithFinalError("Unable to process reservation " + pnr + ": action is disabled.");
                        yield break;
                    }

                    // This state yields a non-final error, so polling continues after it.
                    if ((int)lastBookingOptimizationChange.NewState == 255)
                    {
                        string message = lastBookingOptimizationChange.BookingDto.LastSchemeInstance.LastError;
                        // A blank LastError gives generic text; otherwise the error is appended on
                        // a new line.
                        message = string.IsNullOrWhiteSpace(message) ? "Processing ended with an error." : "An error occurred while processing: " + Environment.NewLine + message;
                        yield return ExecuteRequestResult.WithError(message);
                    }
                    // ReSharper disable once ConvertIfStatementToSwitchStatement
                    else if (lastBookingOptimizationChange.NewState == WorkItemStateEnum.Loading)
                    {
                        if (loadedFlags.TryAdd(WorkItemStateEnum.Loading, true))
                        {
                            yield return ExecuteRequestResult.WithInfo("Reservation is loading…");
                        }
                    }
                    else if (lastBookingOptimizationChange.NewState == WorkItemStateEnum.WaitLoading)
                    {
                        if (loadedFlags.TryAdd(WorkItemStateEnum.WaitLoading, true))
                        {
                            yield return ExecuteRequestResult.WithService("Reservation is being processed…");
                        }
                    }
                }
                else
                {
                    // No changes is found, set last changes date/time
                    date = mark;
                }
            }
        }
        finally
        {
            // Runs when enumeration ends for any reason, including early disposal by the consumer.
            // The observer has already been disposed by its using declaration, and later TryWrite
            // calls return false.
            channel.Writer.Complete();
        }
    }

    private async Task<(ExecuteRequestResult Result, Guid? SchemeInstanceId)> ExecuteAsync(string pnr, Guid schemeGuid, DataContext context, CancellationToken ct)
    {
        IntakeNewItemsForSchemeTask.DataProcessResult result;
        try
        {
            // Pushes this PNR into intake for the scheme, asking for a notification with the note
            // "SkyDesk action".
            result = await IntakeNewItemsForSchemeTask.PushNewItemsForSchemeAsync(context, schemeGuid, pnr, true, ct, notificationType: EVDEFEN.Tasks.IntakeNewInstancesNotificationTypeEnum.None, sendNotification: true, note: "SkyDesk action").ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to ingest {PNR} booking with {SchemeGuid} scheme", pnr, schemeGuid);
            // An exception becomes a result carrying its message, so it goes through the same
            // error check below.
            result = new IntakeNewItemsForSchemeTask.DataProcessResult(0, null, null, null, ex.Message);
        }

        // Checks run in order: error text, then skipped items, then the created or run instance
        // lookup.
        if (!string.IsNullOrWhiteSpace(result.Error))
        {
            return (ExecuteRequestResult.WithFinalError("Unable to process " + pnr + " reservation.", result.Error), null);
        }

        if (result.SkippedList != null && result.SkippedList.Any())
        {
            // Only the first skip reason is reported; a blank reason becomes "Unknown reason."
            string skipReason = result.SkippedList.First().reason;
            if (string.IsNullOrWhiteSpace(skipReason)) skipReason = "Unknown reason.";
            return (ExecuteRequestResult.WithFinalError("Unable to process the " + pnr + " reservation:\n" + skipReason), null);
        }

        Guid? schemeInstanceId = GetProcessedSchemeInstance(result);
        if (schemeInstanceId == null)
        {
            // The whole intake result is serialized into the warning for diagnosis.
            _logger.LogWarning("Unable to find created process for {PNR} reservation by {SchemeGuid} scheme. Result is:{NewLine}{Result}", pnr, schemeGuid, Environment.NewLine, JsonHelper.ObjectToJson(result));
            return (ExecuteRequestResult.WithFinalError("Unable to find created process for " + pnr + " reservation."), null);
        }

        return (ExecuteRequestResult.WithInfo("Preparing reservation for processing…"), schemeInstanceId);
    }

    private static Guid? GetProcessedSchemeInstance(IntakeNewItemsForSchemeTask.DataProcessResult result)
    {
        // A newly created instance is preferred over a re-run one; Item2 of the first entry is the
        // instance id.
        if (result.CreatedList != null && result.CreatedList.Any())
        {
            return result.CreatedList.First().Item2;
        }

        if (result.RunList != null && result.RunList.Any())
        {
            return result.RunList.First().Item2;
        }

        // Null here makes ExecuteAsync return a final "Unable to find created process" error.
        return default;
    }

}
