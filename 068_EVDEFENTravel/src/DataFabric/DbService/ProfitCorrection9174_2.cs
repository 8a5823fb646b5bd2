/*
 * Repairs stored cost-change facts and booking profit totals by recomputing the price difference
 * between two history events of the same session. A single SQL query first collects every matching
 * session with its work item and the ids of the paired old and new events. Each collected row then
 * gets its own data context, which loads the scheme instance, booking, optimization data and both
 * event payloads, and skips the row when any of them is missing. For each remaining row the
 * recomputed increase is written to the matching fact and added to one of four buckets. The fact
 * is saved and then the optimization data, and a summary is logged and emailed at the end.
 */
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;

// ReSharper disable once CheckNamespace

using System.Data.Common;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection9174_2 : ControlScriptBase
{
    /// <summary>
    /// The collection query below is written in PostgreSQL syntax, using the public schema
    /// qualifier and a correlated NOT EXISTS.
    /// </summary>
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
    public override string Name => "ProfitCorrection9174_2";
    public override int Version => -1;
    public override string Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;

    public override int Order => 31;

    public override bool Disabled => true;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval,
        CancellationToken ct)
    {
        // Past the cutoff year this returns immediately without reading or writing anything.
        // Normal completion also returns null, so the caller cannot tell the two apart.
        if (DateTime.UtcNow.Year > 2023)
        {
            return null; //Do not execute after 2023
        }

        var l = Log.ForContext<ProfitCorrection9174_2>();

        // Rows are buffered in full so that the reader is closed before the per-row contexts start
        // loading objects.
        var changedHistoryEvents = new List<CheckData>();


        l.Debug("Collect data to repair");
        // All four event numbers must exist in one session for a row to appear. Each 3004 event is
        // paired only with the first 3005 event that follows it, with no other 3004 in between.
        await using (var readerCmd = conn.Command(
                         "select historysession.workitem,historysession.id,he_old.id, he_new.id\n" +
                         "from historysession\n" +
                         "    inner join  historyevent_202311 he_pq on he_pq.historysession=public.historysession.id and he_pq.eventnumber=3022\n" +
                         "    inner join  historyevent_202311 he_old on he_old.historysession=public.historysession.id and he_old.eventnumber=3004\n" +
                         "    inner join  historyevent_202311 he_new on he_new.historysession=public.historysession.id and he_new.eventnumber=3005\n" +
                         "        and he_new.id=(select min(x.id) from historyevent_202311 x where x.historysession=he_old.historysession and x.eventnumber=3005 and x.id>he_old.id)\n" +
                         "        and not exists (select 1 from historyevent_202311 y where y.historysession=he_old.historysession and y.eventnumber=3004 and y.id>he_old.id and y.id<he_new.id)\n" +
                         "    inner join  historyevent_202311 he_no on he_no.historysession=public.historysession.id and he_no.eventnumber=3096;")
                    )
        {
            await using (var reader = await readerCmd.ExecuteReaderAsync(ct))
            {
                while (await reader.ReadAsync(ct))
                {
                    // Columns map in select order: the work item Guid becomes InstanceId, then the
                    // session id, the old event id and the new event id. The joins on event
                    // numbers 3022 and 3096 add no other condition, so a session with several such
                    // events yields the same pair several times.
                    changedHistoryEvents.Add(new CheckData(reader.GetGuid(0), reader.GetInt64(1),
                        reader.GetInt64(2), reader.GetInt64(3)));
                }
            }
        }

        l.Debug("Collected {Count} history runs to check and repair", changedHistoryEvents.Count);

        var correctedIds = new List<string>();
        int correctionCount = 0;

        foreach (var d in changedHistoryEvents)
        {
            // Declared with a using inside the loop body, so the context is disposed at the end of
            // each iteration, including on every continue.
            await using var context1 = new DataContext();

            // The hints and cache setting are applied before any load, so every read in this
            // iteration uses them.
            context1.BackendHints = BackendHintEnum.TransactionIsolationReadCommittedOverride |
                                    BackendHintEnum.PqLoadRequired;
            context1.CacheUse = CacheUseHint.Disable;

            var instance = await SchemeInstance.GetAsync(context1, d.InstanceId, false, ct);
            if (instance is null)
            {
                l.Warning("No SchemeInstance for {InstanceId}", d.InstanceId);
                continue;
            }

            // Only the booking id returned by ParseFullId is used; the two out values are
            // discarded.
            string bookId = ObjectFabric.ParseFullId(instance.MainItemFullId, out _, out _);
            var book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookId, context1, false, ct);
            if (book is null)
            {
                l.Warning("No GdsBooking for {BookId}", bookId);
                continue;
            }

            var optData = await GdsBookingOptimizationData.GetAsync(context1, instance.MainItemFullId,
                instance.SchemeId, true, ct);
            if (optData is null)
            {
                l.Warning("No GdsBookingOptimizationData for {BookId}", bookId);
                continue;
            }

            // The values are captured before any change so that the summary line can show them
            // before and after.
            var initialServiceIncrease = optData.ServiceIncrease;
            var initialNonServiceIncrease = optData.NonServiceIncrease;

            var h = await ObjectFabric.GetObjectAsync<HistoryEvent>(d.Id3004.ToString(), context1, false,
                ct);

            var data = HistoryItemBase.GetData<HistoryItemShowStartPqs.Data>(h);

            // h is reused. From here on it holds the new event, so the event time used for fact
            // matching and profit timestamps is the new event's time.
            h = await ObjectFabric.GetObjectAsync<HistoryEvent>(d.Id3005.ToString(), context1, false,
                ct);

            var data2 = HistoryItemBase.GetData<HistoryItemShowStartExitPqs.Data>(h);

            if (data == null || data2 == null)
            {
                l.Warning("Skip {BookId} due to no event data", bookId);
                continue;
            }

            // Equal totals on the old and new event payloads mean there is no price change to
            // book, so the row is left untouched.
            if (data.Total == data2.Total)
            {
                l.Debug("Skip {BookId}", bookId);
                continue;
            }

            var facts = await GdsBookingCostsChangeFact.FindForInstanceAsync(context1, bookId, d.InstanceId, ct);

            // A fact qualifies only if it is a fare change, still has a zero increase, and was
            // changed in the same second as the new event. A fact already given a nonzero increase
            // by an earlier duplicate row is therefore not matched again.
            var fact = facts.FirstOrDefault(x =>
                (x.ChangeType == BookingCostsChangeTypeEnum.FareChange ||
                 x.ChangeType == BookingCostsChangeTypeEnum.FareChangeViaReprice) && x.Increase == decimal.Zero &&
                x.Changed.RoundToSeconds() == h.EventTimeUtc.RoundToSeconds());

            if (fact is null)
            {
                l.Warning("Skip {BookId} due to no fact data", bookId);
                continue;
            }


            // New quasi PQs come from the exit event's visualizers and old ones from the start
            // event's fares, both tagged with this booking and its GDS type.
            var resPqsTg = data2.PqVisualizers.Select(x => x.ToQuasiPq(bookId, book.GdsType)).ToArray();
            var oldPqs = data.Fares.Select(x => x.ToQuasiPq(bookId, book.GdsType)).ToArray();
            // The per-passenger increases are used only to choose between the fare-change and
            // pricing buckets below.
            var increases = new PaxCostsIncreases(context1, book, resPqsTg, oldPqs, optData.OperationalCurrency);


            // The new total minus the old total: for example, new 950 and old 1000 gives -50. The
            // result or its amount can be null, and such rows are skipped.
            var totalIncrease = resPqsTg.CleanGrandTotal(context1, optData.OperationalCurrency)
                                - oldPqs.CleanGrandTotal(context1, optData.OperationalCurrency);
            if (totalIncrease?.Amount is null)
            {
                l.Warning("Skip {BookId} due to no increase", bookId);
                continue;
            }

            // The fact keeps the signed amount, so a price drop is stored as a negative increase.
            fact.Increase = totalIncrease.Amount.Value;

            // If any passenger's base fare percentage changed, the difference is booked as a fare
            // change; otherwise it is booked as pricing.
            if (increases.Any(d => d.BaseFarePercentIncrease != 0))
            {
                // A negative difference is subtracted, so -50 adds 50 to the profit. The profit
                // timestamp only moves forward to the event time and never back.
                if (totalIncrease.Amount < 0)
                {
                    optData.FareChangeProfit -= totalIncrease;
                    if (optData.LastFareChangeProfitTimeUtc is null ||
                        h.EventTimeUtc > optData.LastFareChangeProfitTimeUtc)
                        optData.LastFareChangeProfitTimeUtc = h.EventTimeUtc;
                }
                else
                    optData.FareChangeIncrease += totalIncrease;
            }
            else
            {
                // This uses the same sign handling and forward-only timestamp as the fare-change
                // branch, but on the pricing fields.
                if (totalIncrease.Amount < 0)
                {
                    optData.PricingProfit -= totalIncrease;
                    if (optData.LastPricingProfitTimeUtc is null ||
                        h.EventTimeUtc > optData.LastPricingProfitTimeUtc)
                        optData.LastPricingProfitTimeUtc = h.EventTimeUtc;
                }
                else
                    optData.PricingIncrease += totalIncrease;
            }

            // The optimization data is saved only if the fact save returned true. If that second
            // save returns false, the saved fact stays in place but the row is not counted.
            bool corrected = await fact.SaveAsync(context1, false, ct);

            if (corrected)
                corrected = await optData.SaveAsync(context1, false, ct);

            if (corrected)
            {
                l.Debug("Corrected data for {BookId}", bookId);
                correctionCount++;

                // Delta is the initial service increase minus the new one, so a lower value after
                // correction gives a positive delta.
                correctedIds.Add($"{bookId}: Service increase changed from {initialServiceIncrease?.ToMoneyString()} to {optData.ServiceIncrease?.ToMoneyString()}. Delta: {(initialServiceIncrease - optData.ServiceIncrease)?.ToMoneyString()}. Non-service increase changed from {initialNonServiceIncrease?.ToMoneyString()} to {optData.NonServiceIncrease?.ToMoneyString()}.");
            }
        }

        // The checked count covers every collected row, including skipped and duplicate ones.
        l.Warning("Checked {Checked} facts\nCorrected {Count}", changedHistoryEvents.Count, correctionCount);

        // A separate context is opened for the email because each row's context has already been
        // disposed.
        await using var logContext = new DataContext();
        EVDEFEN.Mail.System.DebugEmail.SendEmail(logContext, nameof(ProfitCorrection9174_2),
            $"Checked {changedHistoryEvents.Count} facts\nCorrected {correctionCount}.\nCorrected PNRs:\n{String.Join("\n", correctedIds)}");
        return null;
    }


    /// <summary>
    /// Holds one row of the collection query as an immutable value, with its fields in the query's
    /// column order.
    /// </summary>
    private readonly struct CheckData
    {
        public CheckData(Guid instanceId, long historySessionId, long id3004, long id3005)
        {
            InstanceId = instanceId;
            HistorySessionId = historySessionId;
            Id3004 = id3004;
            Id3005 = id3005;
        }

        public Guid InstanceId { get; }
        public long HistorySessionId { get; }
        public long Id3004 { get; }
        public long Id3005 { get; }
    }
}
