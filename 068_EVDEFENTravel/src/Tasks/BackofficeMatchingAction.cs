/*
 * Compares GDS ticket records with the back office and stores a matching outcome for each ticket.
 * The scheduled run gathers tickets from two date windows, a recent one around today and an older
 * one set back by the validation delay, then runs Match on each with up to six workers, each on
 * its own DataContext. Match loads or creates the ticket's matching record, asks the back office
 * connector for differences, maps the answer to a state and saves it, recording Failed when
 * anything throws. The other static methods serve lookups: tickets the back office has that the
 * GDS store lacks, all back office tickets in a range, deleting one record, and listing records by
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Serilog;

using BrivoLio;
using static BrivoLio.Settings.DocumentsMatchingSettings;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

#pragma warning disable CA1416

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Watchdog action whose run does the bulk matching; its static methods can also be called directly
/// with any DataContext.
/// </summary>
public class BackofficeMatchingAction : WatchdogActionBase
{
    private List<GdsOfficeInfo> _offices;
    private List<string> _ticketNumbers;

    public BackofficeMatchingAction() : base(typeof(TaskActionResultAnswer))
    { }

    protected override string DefaultTitle { get; }

    public override bool HasProperties
        => false;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
        CancellationToken ct)
    {
        // Without a connector the run still reports Complete, so the scheduler treats it as done,
        // not failed.
        if (BackofficeAppConnector.Default == null)
        {
            Logger.Warning("Not found BackofficeAppConnector with mismatches check support");
            return ActionStateEnum.Complete;
        }

        // Recent window: for a run on day D this spans D-1 00:00 through D 23:59 UTC.
        var newOnes = await GdsTicketInfo.GetByDatesAsync(context, DateTime.UtcNow.Date.AddDays(-1),
            DateTime.UtcNow.AddDays(1).Date.AddMinutes(-1), ct);
        // Older window of 24 hours ending the validation delay before today's midnight; with a
        // delay of 72 hours it spans D-4 00:00 to D-3 00:00. This re-checks tickets once the delay
        // has passed.
        var oldOnes = await GdsTicketInfo.GetByDatesAsync(context,
            DateTime.UtcNow.Date.AddHours(-1 * DocumentsOfficeGroupsConfig.DefaultValidationDelayInHours - 24),
            DateTime.UtcNow.Date.AddHours(-1 * DocumentsOfficeGroupsConfig.DefaultValidationDelayInHours), ct);

        // Union drops entries the two queries share, as judged by GdsTicketInfo equality.
        var ticketInfos = newOnes.Union(oldOnes).ToList();

        await Parallel.ForEachAsync(ticketInfos, new ParallelOptions {MaxDegreeOfParallelism = 6, CancellationToken = ct},
            async (ticketInfo, token) =>
            {
                // Match changes settings on the context it is given and saves through it, so each
                // concurrent worker opens and disposes its own context.
                await using var scopedContext = new DataContext();
                await Match(scopedContext, ticketInfo, true, token);
            });

        // Exceptions in matching are caught inside Match, so the run completes. A failed save
        // of the Failed result does escape.
        return ActionStateEnum.Complete;
    }

    public static async Task Match(DataContext context,
        GdsTicketInfo ticketInfo, bool isMassive, CancellationToken ct)
    {
        // Each static entry point puts the context on the master backend with shared caching
        // before it touches the repository or connector.
        context.CacheUse = CacheUseHint.Shared;
        context.BackendHints = BackendHintEnum.Master;

        var ticketMatchingDetail =
            await MatchingTicketRepository.GetOrCreateNewAsync(context, ticketInfo.TicketNo, ct).ConfigureAwait(false);

        if (ticketInfo.IsVoided)
        {
            // A voided ticket is compared as if all three totals were zero. This changes the
            // caller's ticketInfo object itself.
            ticketInfo.TotalTk.Amount = ticketInfo.TotalDsi.Amount = ticketInfo.TotalTt.Amount = 0;
        }

        //если уже сматчили и матчинг не еще в драфте - пропускаем ticketInfo
        if (isMassive && ticketMatchingDetail != null
        && ticketMatchingDetail.State == BackofficeMatchingState.Matched
         && !ticketMatchingDetail.IsDraft)
            return;

        try
        {
            // The differences stored by the previous run are passed along with the ticket.
            var matchingInfo =
                await BackofficeAppConnector.Default.GetGdsTicketMatchingResultAsync(context, ticketInfo,
                    ticketMatchingDetail.DifferenceInfo, ct).ConfigureAwait(false);

            ticketMatchingDetail.State = BackofficeMatchingState.InProcess;
            ticketMatchingDetail.TicketNo = ticketInfo.TicketNo;
            ticketMatchingDetail.ErrorInfo = null;
            ticketMatchingDetail.BackofficeTicketInfo = matchingInfo?.Info?.GetAsJsonString();

            // Outcome mapping: no answer gives NotFound; an empty difference list gives Matched; a
            // single NotFoundInBackoffice difference gives NotFound; anything else gives Ignored
            // when every difference is disabled, otherwise NotMatched. The draft flag is copied in
            // every branch except the first.
            if (matchingInfo == null)
            {
                ticketMatchingDetail.State = BackofficeMatchingState.NotFound;
                ticketMatchingDetail.DifferenceInfo = null;
            }
            else if (matchingInfo.Difference?.Count == 0)
            {
                ticketMatchingDetail.IsDraft = matchingInfo.IsDraft;
                ticketMatchingDetail.State = BackofficeMatchingState.Matched;
                ticketMatchingDetail.DifferenceInfo = null;
            }
            else if (matchingInfo.Difference?.Count == 1 && matchingInfo.Difference.Single().Problem == MatchingProblem.NotFoundInBackoffice)
            {
                ticketMatchingDetail.IsDraft = matchingInfo.IsDraft;
                ticketMatchingDetail.State = BackofficeMatchingState.NotFound;
                ticketMatchingDetail.DifferenceInfo = null;
            }
            else
            {
                ticketMatchingDetail.State = matchingInfo.Difference.All(x => x.Disabled)
                    ? BackofficeMatchingState.Ignored
                    : BackofficeMatchingState.NotMatched;

                // Only non-matched outcomes keep their differences, serialized without null
                // members; the other branches clear them.
                ticketMatchingDetail.DifferenceInfo = JsonConvert.SerializeObject(matchingInfo.Difference,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });

                ticketMatchingDetail.BackofficeTicketInfo = matchingInfo.Info?.GetAsJsonString();
                ticketMatchingDetail.IsDraft = matchingInfo.IsDraft;
            }

            if (!await ticketMatchingDetail
                .SaveAsync(context, false, ct)
                .ConfigureAwait(false))

            {
                // Thrown inside the try, so a false save is caught below and recorded as Failed
                // with this message, then saved once more.
                throw new Exception(
                    $"Unable to save ticketNo {ticketMatchingDetail.Id} with matched data: \"Save\" method returns \"false\".");
            }

            Console.WriteLine($"Ticket \"{ticketMatchingDetail.TicketNo}\" is compared with backoffice.");
        }
        catch (Exception ex)
        {
            // The Failed state and exception message are saved so a later run can retry the
            // ticket. A massive run skips only Matched, non-draft records.
            if (ticketMatchingDetail != null)
            {
                ticketMatchingDetail.State = BackofficeMatchingState.Failed;
                ticketMatchingDetail.ErrorInfo = ex.Message;

                if (!await ticketMatchingDetail
                    .SaveAsync(context, false, ct)
                    .ConfigureAwait(false))
                    throw new Exception($"Unable to save ticketNo {ticketMatchingDetail.Id} with matched data: \"Save\" method returns \"false\".");
            }

            Console.WriteLine($"Unable to match \"{ticketMatchingDetail.Id}\": {ex.GetOriginalExceptionMessage()}");
            Log.ForContext(typeof(BackofficeMatchingAction))
                .Error(ex, "Unable to match {ticketMatchingDetailId}", ticketMatchingDetail.Id);
        }
    }

    /// <summary>
    /// Works one UTC day at a time from dateFrom's date up to, but not including, dateTo's date.
    /// For 10th 15:00 to 12th 09:00 it checks the 10th and 11th, and equal dates return an empty
    /// list.
    /// </summary>
    public static async Task<List<GdsTicketBackofficeMissedData>> GetMissedTickets(DataContext context,
        DateTime dateFrom,
        DateTime dateTo,
        GdsEnum? gds,
        string pcc,
        CancellationToken ct)
    {
        context.CacheUse = CacheUseHint.Shared;
        context.BackendHints = BackendHintEnum.Master;

        var notFoundTickets = new List<GdsTicketBackofficeMissedData>();

        for (var date = dateFrom.Date; date < dateTo.Date; date = date.AddDays(1))
        {
            Log.ForContext(typeof(BackofficeMatchingAction)).Information($"Getting missed tickets for {date:g}");
            Console.WriteLine($"Getting missed tickets for {date:g}");

            var dateGap = date.AddDays(1);
            var tickets = await GdsTicketInfo.GetByDatesAsync(context, date, dateGap, ct);
            // Ticket numbers known locally for the day, used to filter the back office list.
            var numbersInFirst = new HashSet<string>(tickets.Select(t => t.TicketNo));

            // The day's bounds are converted to back office time so both sides cover the same day.
            var backofficeTickets = await BackofficeAppConnector.Default.GetGdsTicketBackofficeMissedData(context,
                    date.UtcToBackOfficeTime(), dateGap.UtcToBackOfficeTime(), gds, pcc, ct)
                .ConfigureAwait(false);

            // Keeps back office tickets whose number is absent locally; a null reply adds nothing
            // for that day.
            if (backofficeTickets != null) notFoundTickets.AddRange(backofficeTickets
                .Where(t => !numbersInFirst.Contains(t.TicketNumber)).ToList());
        }

        return notFoundTickets;
    }

    /// <summary>
    /// A single connector call covers the whole range with the given GDS and PCC filters, with
    /// bounds converted to back office time, and the result is copied into a list.
    /// </summary>
    public static async Task<List<GdsTicketBackofficeData>> GetAllTickets(DataContext context, DateTime dateFrom,
        DateTime dateTo, IEnumerable<GdsEnum?> gdsList, IEnumerable<string> pccList, CancellationToken ct)
    {
        context.CacheUse = CacheUseHint.Shared;
        context.BackendHints = BackendHintEnum.Master;

        var backofficeTickets = await BackofficeAppConnector.Default.GetGdsTicketBackofficeData(context,
                dateFrom.UtcToBackOfficeTime(), dateTo.UtcToBackOfficeTime(), gdsList, pccList, ct)
            .ConfigureAwait(false);

        var tickets = backofficeTickets.ToList();

        return tickets;
    }

    public static async Task DeleteMatchingDetail(DataContext context, string ticketNo, CancellationToken ct)
    {
        context.CacheUse = CacheUseHint.Shared;
        context.BackendHints = BackendHintEnum.Master;

        // The record is fetched through GetOrCreateNewAsync, and whatever non-null record it
        // returns is deleted.
        var ticketMatchingDetail =
            await MatchingTicketRepository.GetOrCreateNewAsync(context, ticketNo, ct).ConfigureAwait(false);

        if (ticketMatchingDetail != null)
        {
            await ticketMatchingDetail.DeleteAsync(context, ct);
        }
    }

    public static async Task<GdsTicketBackofficeMatchingDetail[]> GetMatchingDetailList(DataContext context,
        BackofficeMatchingState[] states, CancellationToken ct)
    {
        context.CacheUse = CacheUseHint.Shared;
        context.BackendHints = BackendHintEnum.Master;

        // Returns the repository's records whose state is in the given set.
        var ticketMatchingDetail =
            await MatchingTicketRepository.GetListAsync(states, false, context, ct)
                .ConfigureAwait(false);

        return ticketMatchingDetail;
    }
}
