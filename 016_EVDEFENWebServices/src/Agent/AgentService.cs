/*
 * Serves agent-console requests: looking up a reservation or ticket, looking up refunds for
 * either, and running a configured action on a reservation. Each lookup method catches any
 * exception, logs it through Serilog and returns an error result built from
 * Utils.GetOriginalExceptionMessage, so callers get a result object instead of an exception.
 * ExecuteReservationActionAsync pushes the reservation into the action's scheme and finds the
 * newest processing instance for the PNR. It then polls the injected
 * SchemeInstanceChangeCollection, streaming progress results until processing ends, an error stops
 * it or fifteen minutes pass.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using NodaTime;
using Serilog;
using BrivoLio;
using BrivoLio.Services.AgentConsole.Data;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings.Data;
using EVDEFEN.Web.Services.Agent.Data;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.Web.Services.Booking.Data;
using EVDEFEN.Web.Services.SchemeInstances;
using EVDEFEN.Web.Services.Tickets;
using EVDEFEN.Web.Services.Tickets.Data;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Services.Agent;

/// <summary>
/// The injected change collection is the only instance state and is read only by
/// ExecuteReservationActionAsync; the other methods rely on static services and the DataContext
/// passed to each call.
/// </summary>
public class AgentService(SchemeInstanceChangeCollection schemeInstanceChangeCollection) : IAgentService
{
    private readonly SchemeInstanceChangeCollection _schemeInstanceChangeCollection = schemeInstanceChangeCollection;

    /// <summary>
    /// Passed as the timeout argument of every GetChangesAsync call, so it bounds a single poll,
    /// not the whole action.
    /// </summary>
    private const int TrackTimeout = 5000;

    public async Task<ReservationSearchResult> SearchReservationsAsync(string search, GdsEnum gds, DataContext context,
        CancellationToken ct)
    {
        try
        {
            GdsBooking booking = await GdsBooking.GetBookingAsync(context, gds, search, null, false, ct).ConfigureAwait(false);
            // A null booking and a booking with any SyncState other than Synchronized both give an error
            // result; an Error state passes LastSyncError on as the detail, and other states
            // report the state name as well.
            if (booking is null)
                return ReservationSearchResult.WithError($"Reservation {search} cannot be retrieved.");
            if (booking.SyncState is SyncStateEnum.Synchronized)
                return new ReservationSearchResult(booking);

            return booking.SyncState is SyncStateEnum.Error
                ? ReservationSearchResult.WithError($"Reservation {search} cannot be retrieved.",
                    booking.LastSyncError)
                : ReservationSearchResult.WithError($"Reservation {search} cannot be retrieved.",
                    $"Sync status of \"{search}\" reservation is \"{booking.SyncState}\".{Environment.NewLine}{booking.LastSyncError}");
        }
        catch (Exception ex)
        {
            Log.ForContext<AgentService>().Error(ex, "Unable to search \"{Search}\" reservation ({Gds})", search, gds);
            string message = Utils.GetOriginalExceptionMessage(ex);
            return ReservationSearchResult.WithError($"Reservation search \"{search}\" ({gds}) is failed.", message);
        }
    }

    /// <summary>
    /// Unlike SearchReservationsAsync, this does not check SyncState: any non-null booking is
    /// converted to a BookingDto.
    /// </summary>
    public async Task<ReservationRequestResult> GetReservationAsync(string pnr, GdsEnum gds, DataContext context,
        CancellationToken ct)
    {
        try
        {
            GdsBooking gdsBooking = await GdsBooking.GetBookingAsync(context, gds, pnr, null, false, ct).ConfigureAwait(false);
            if (gdsBooking is null)
                return ReservationRequestResult.WithError($"Unable to find \"{pnr}\" reservation ({gds}).");

            BookingDto booking = await BookingDto.CreateAsync(gdsBooking, context, Log.ForContext<AgentService>()).ConfigureAwait(false);
            return new ReservationRequestResult(booking, gds);
        }
        catch (Exception ex)
        {
            Log.ForContext<AgentService>().Error(ex, "Unable to get reservation \"{Pnr}\" ({Gds})", pnr, gds);
            string message = Utils.GetOriginalExceptionMessage(ex);
            return ReservationRequestResult.WithError($"Getting reservation \"{pnr}\" failed ({gds}).", message);
        }
    }

    /// <summary>
    /// Refunds are looked up by booking id; any failure becomes an error result.
    /// </summary>
    public async Task<ReservationRefundResult> GetReservationRefundAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        try
        {
            var refunds = await TicketRefundService.GetReservationRefund(bookingId, context, ct).ConfigureAwait(false);
            return new ReservationRefundResult(refunds);
        }
        catch (Exception ex)
        {
            Log.ForContext<AgentService>().Error(ex, "Unable to get refund for \"{bookingId}\" reservation", bookingId);
            string message = Utils.GetOriginalExceptionMessage(ex);
            return ReservationRefundResult.WithError("Getting reservation refund is failed.", message);
        }
    }

    /// <summary>
    /// Overall limit for one action run, measured from actionStart. The timeout message prints the
    /// Minutes component, which reads 15 here because the hours part is zero.
    /// </summary>
    private static readonly TimeSpan TimeSpanTimeout = new(0, 15, 0);

    /// <summary>
    /// Yields a stream of status results. The final ones come from WithFinalError or WithFinalInfo,
    /// and the stream ends after each of them. A token supplied through WithCancellation reaches ct
    /// because of EnumeratorCancellation.
    /// </summary>
    public async IAsyncEnumerable<ExecuteRequestResult> ExecuteReservationActionAsync(string pnr, GdsEnum gds,
        string actionId, DataContext context, [EnumeratorCancellation] CancellationToken ct)
    {
        // An unknown actionId throws from GetAction. In an async iterator this surfaces on the
        // caller's first MoveNextAsync, not when the method is called, and it is not turned into a
        // result.
        AgentConsoleAction action = GetAction(actionId);
        string? fullName = UserContext.Current.GetFullName();
        DateTime actionStart = DateTime.UtcNow;
        ExecuteRequestResult? result = null;

        // If ingestion reports an error, the caller gets one final error and nothing is polled.
        IntakeNewItemsForSchemeTask.DataProcessResult task = await IntakeNewItemsForSchemeTask.PushNewItemsForSchemeAsync(
            context, action.SchemeGuid, pnr, true, ct,
            extraIngestInfo: $"Refund tool ingest by {fullName}.").ConfigureAwait(false);
        if (task.Error.IsNotEmpty())
        {
            result = ExecuteRequestResult.WithFinalError($"Unable to process {pnr} reservation.", task.Error);
            yield return result;
            yield break;
        }

        List<EVDEFEN.Processor.WF.SchemeInstance> processBookings = EVDEFEN.Processor.WF.SchemeInstance.FindBookProcessingByPnr(context, action.SchemeGuid, pnr);
        // Several instances can match the PNR; MaxBy on Created picks the newest. An empty list
        // gives null, handled next.
        EVDEFEN.Processor.WF.SchemeInstance? processing = processBookings.MaxBy(n => n.Created);

        if (processing is null)
        {
            result = ExecuteRequestResult.WithFinalError($"Unable to find created process for {pnr} reservation.");
            yield return result;
            yield break;
        }

        result = ExecuteRequestResult.WithInfo("System task to process reservation has been created.");
        yield return result;

        // Lower bound of each change query. It starts at actionStart so changes from before this
        // run are not reported.
        DateTime fromChanged = actionStart;

        while (true)
        {
            // Checked only at the top of each pass, so the run can exceed the limit by the length
            // of one poll.
            if (actionStart + TimeSpanTimeout < DateTime.UtcNow)
            {
                result = ExecuteRequestResult.WithFinalError($"Timeout ({TimeSpanTimeout.Minutes} min) exceeded.");
                yield return result;
                yield break;
            }

            result = ExecuteRequestResult.WithService($"Changes are requested at {fromChanged.ToString("dd/MM/yyyy HH:mm:ss.fff tt", CultureInfo.InvariantCulture)}.");
            yield return result;

            DateTime requestStarted = DateTime.UtcNow;
            string? schemeChangesError = null;
            SchemeInstanceChangeCollection.ExtendedData? changes = null;
            // The catch filter lets an OperationCanceledException through only when ct itself was
            // cancelled, which ends the enumeration. Every other failure, including a cancellation
            // not caused by ct, is logged and the loop carries on.
            try
            {
                result = null;
                changes = await _schemeInstanceChangeCollection.GetChangesAsync([processing.GuidId.ToString()],
                    fromChanged, TrackTimeout, ct);
            }
            catch (Exception ex) when (ex is not OperationCanceledException || !ct.IsCancellationRequested)
            {
                Log.ForContext<AgentService>()
                    .Error(ex, "AgentService.GetChangesAsync() failed");
                schemeChangesError = Utils.GetOriginalExceptionMessage(ex);
            }

            // A poll failure is reported as a service message and is not final. With changes still
            // null, the pass falls through to the window reset below.
            if (schemeChangesError.IsNotEmpty())
            {
                result = ExecuteRequestResult.WithService("GetChangesError(): " + schemeChangesError);
                yield return result;
            }

            result = null;
            // A null changes object makes this comparison false, so a missing result is treated
            // the same as an empty one.
            if (changes?.Bookings.Count > 0)
            {
                BookingOptimizationChange lastChange =
                    changes.Bookings.OrderByDescending(n => n.ChangeTime).First();
                // Moves the window 100 ms past the newest change so it is not fetched again. For
                // example, a change at 10:00:00.500 makes the next query start at 10:00:00.600.
                // The window never moves backwards.
                if (lastChange.ChangeTime > fromChanged)
                    fromChanged = lastChange.ChangeTime.AddMilliseconds(100);

                result = ExecuteRequestResult.WithService(JsonHelper.ObjectToJson(lastChange, null, Formatting.None));
                yield return result;

                // Complete only when the state is neither Queue nor Running and a last scheme
                // instance exists with no NextRun. A null LastSchemeInstance never counts as
                // complete.
                if (lastChange.NewState is not (WorkItemStateEnum.Queue or WorkItemStateEnum.Running) &&
                    lastChange.BookingDto.LastSchemeInstance is { NextRun: null })
                {
                    result = ExecuteRequestResult.WithFinalInfo("Processing has been completed.");
                    yield return result;
                    break;
                }
                if (lastChange.NewState is WorkItemStateEnum.Queue)
                {
                    result = ExecuteRequestResult.WithInfo("Reservation is loading...");
                    yield return result;
                    continue;
                }
                if (lastChange.NewState is WorkItemStateEnum.Running)
                {
                    result = ExecuteRequestResult.WithInfo("Reservation is being processed...");
                    yield return result;
                    continue;
                }
                // Neither queued nor running, but a next run is scheduled.
                if (lastChange.BookingDto.LastSchemeInstance?.NextRun.HasValue ?? false)
                {
                    result = ExecuteRequestResult.WithInfo("Reservation will be processed soon...");
                    yield return result;
                    continue;
                }

                // Reached when the state is neither Queue nor Running and LastSchemeInstance is
                // null.
                result = ExecuteRequestResult.WithInfo("Waiting...");
                yield return result;
                continue;
            }

            // Reached only when no changes came back, because every branch with changes continues
            // or breaks. The next query then starts from when this request began.
            fromChanged = requestStarted;
        }
    }

    /// <summary>
    /// The false argument is passed through unchanged; any failure in the lookup or the DTO
    /// conversion becomes an error result.
    /// </summary>
    public async Task<TicketRequestResult> GetTicketAsync(string ticketNo, GdsEnum gds, DataContext context, CancellationToken ct)
    {
        try
        {
            TicketInfo ticketInfo = await TicketDetailsService.GetTicketInfoAsync(ticketNo, gds, false, context, ct).ConfigureAwait(false);
            var ticket = Tickets.Data.TicketDto.Create(ticketInfo, context);
            return new TicketRequestResult(gds, ticket, null);
        }
        catch (Exception ex)
        {
            Log.ForContext<AgentService>().Error(ex, "Unable to get ticket \"{TicketNo}\" (gds={Gds})", ticketNo, gds);
            string message = Utils.GetOriginalExceptionMessage(ex);
            return TicketRequestResult.WithError("Getting ticket failed.", message);
        }
    }

    /// <summary>
    /// Refund is looked up by ticket number alone, without a GDS.
    /// </summary>
    public async Task<TicketRefundResult> GetTicketRefundAsync(string ticketNo, DataContext context, CancellationToken ct)
    {
        try
        {
            var refund = await TicketRefundService.GetTicketRefund(ticketNo, context, ct).ConfigureAwait(false);
            return new TicketRefundResult(refund);
        }
        catch (Exception ex)
        {
            Log.ForContext<AgentService>().Error(ex, "Unable to get refund of \"{TicketNo}\" ticket", ticketNo);
            string message = Utils.GetOriginalExceptionMessage(ex);
            return TicketRefundResult.WithError("Getting ticket failed.", message);
        }
    }

    /// <summary>
    /// Matches actionId case-insensitively against Id in the configured actions, and the first
    /// match wins if ids repeat. A missing action throws a plain Exception.
    /// </summary>
    private static AgentConsoleAction GetAction(string actionId)
    {
        var settings = GlobalSettings.AgentConsoleSettings;
        AgentConsoleAction? action = settings.Actions.FirstOrDefault(n => actionId.EqualsIgnoreCase(n.Id));
        if (action is null)
            throw new Exception($"Unable to get \"{actionId}\" refund tool action.");
        return action;
    }
}
