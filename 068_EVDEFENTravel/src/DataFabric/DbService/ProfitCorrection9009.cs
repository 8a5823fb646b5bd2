/*
 * Repairs stored profit figures for GDS bookings whose cost-change facts fall in one fixed time
 * window; it is written as a custom control script for PostgreSQL. It first reads the distinct
 * booking and scheme-instance pairs that have facts in that window. For each pair it loads the
 * scheme instance, the facts and the optimization data. It may first rewrite details on
 * zero-increase RebookBeforeVoid facts. It then sums the window's facts per change type, writes
 * the corrected totals back and records a line for the summary e-mail sent at the end.
 */
using System.Data.Common;
using Serilog;
using BrivoLio;
using BrivoLio.DbService;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection9009 : ControlScriptBase
{
    /// <summary>
    /// The script supplies no SQL text (Sql is null) and does its work in
    /// OnCustomScriptExecuteAsync; Disabled returns true.
    /// </summary>
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
    public override string Name => nameof(ProfitCorrection9009);
    public override int Version => -1;
    public override string? Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Begin;
    public override int Order => 30;
    public override bool Disabled => true;

    /// <summary>
    /// Returns null whatever it corrects; the outcome is reported only through the log and the
    /// summary e-mail.
    /// </summary>
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval,
        CancellationToken ct)
    {
        var logger = Log.ForContext<ProfitCorrection9009>();
        var checkData = new List<CheckData>();

        logger.Debug("Collect data to repair");
        await using (var cmd = conn.Command(
                         @"select distinct bookingid, instanceid
from gdsbookingcostschangefact
where changed > '2023-10-24 09:50' and changed < '2023-10-25 10:00';"))
        {
            // All pairs are read into memory before any booking is touched, so the reader is
            // closed before the per-booking contexts open their own connections.
            await using (var reader = await cmd.ExecuteReaderAsync(ct))
            {
                while (await reader.ReadAsync(ct))
                {
                    // Rows with a null booking id or instance id are dropped, so neither field of
                    // CheckData is ever built from a database null.
                    if (reader.IsDBNull(0) || reader.IsDBNull(1)) continue;
                    checkData.Add(new CheckData(reader.GetString(0), reader.GetGuid(1)));
                }
            }
        }

        logger.Debug("Collected {Count} booking id to check and repair", checkData.Count);

        var stat = new List<string>();
        int count = 0;

        var fromDateTime = new DateTime(2023, 10, 24, 9, 50, 00);
        var toDateTime = new DateTime(2023, 10, 25, 10, 00, 0);

        // Bookings are handled one at a time; a skip only moves on to the next pair, and only an
        // exception ends the whole run.
        foreach (var toCheck in checkData)
        {
            // Each booking gets its own DataContext, disposed at the end of its iteration, so
            // saves for one booking are separate from those of the next.
            await using var context = new DataContext();
            var schemeInstance = await SchemeInstance.GetAsync(context, toCheck.InstanceId, false, ct);
            if (schemeInstance == null)
            {
                logger.Warning("Skip {BookId} check due to absent SchemeInstance {InstanceId}", toCheck.BookingId, toCheck.InstanceId);
                continue;
            }

            var changeFacts =
                await GdsBookingCostsChangeFact.FindForInstanceAsync(context, toCheck.BookingId, toCheck.InstanceId,
                    ct);
            // Facts are filtered again in memory because FindForInstanceAsync is not limited to
            // the window; here both bounds are inclusive.
            var checkFacts = changeFacts.Where(x => x.Changed >= fromDateTime && x.Changed <= toDateTime).ToArray();
            if (checkFacts.Length == 0)
            {
                logger.Warning("Skip {BookId} check due to absent of GdsBookingCostsChangeFact", toCheck.BookingId);
                continue;
            }

            var optimizationData =
                await GdsBookingOptimizationData.GetAsync(context, toCheck.FullBookingId,
                    schemeInstance.SchemeId, true, ct);

            if (optimizationData == null)
            {
                logger.Warning("No GdsBookingOptimizationData for {BookId}", toCheck.BookingId);
                continue;
            }

            // The RebookBeforeVoid repair runs only when the window holds both a zero-increase
            // RebookBeforeVoid fact and a VirtualRebook fact with a negative increase.
            if (checkFacts.Any(x =>
                    x.ChangeType == BookingCostsChangeTypeEnum.RebookBeforeVoid && x.Increase == 0) &&
                checkFacts.Any(x =>
                    x.ChangeType == BookingCostsChangeTypeEnum.VirtualRebook && x.Increase < 0))
            {
                foreach (var virtualRebook in checkFacts.Where(x =>
                             x.ChangeType == BookingCostsChangeTypeEnum.VirtualRebook && x.Increase < 0))
                {
                    // Picks the earliest zero-increase RebookBeforeVoid fact changed strictly
                    // after this virtual rebook. Two virtual rebooks that both come before the
                    // same such fact select it twice, and the later iteration calls SetDetails on
                    // it again.
                    var rebookBeforeVoid = checkFacts.OrderBy(x => x.Changed).FirstOrDefault(x =>
                        x.ChangeType == BookingCostsChangeTypeEnum.RebookBeforeVoid && x.Increase == 0 &&
                        x.Changed > virtualRebook.Changed);
                    if (rebookBeforeVoid == null) continue;
                    // The GDS is decoded from the scheme instance's main item id and used to look
                    // up the office by the virtual rebook's pricing PCC.
                    var bookId = ObjectFabric.ParseFullId(schemeInstance.MainItemFullId, out _, out _);
                    GdsBooking.DecodeId(bookId, out _, out _, out var gds, out _);
                    var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, virtualRebook.PricingPcc,
                        ct: ct);

                    // Copies the virtual rebook's details and change time onto the matched fact,
                    // with the office's country code, or null when no office is found, and the GDS
                    // name.
                    rebookBeforeVoid.SetDetails(await virtualRebook.GetDetailsAsync(context, ct), virtualRebook.Changed,
                        office == null ? null : await office.GetCountryCodeAsync(context, ct), gds.ToString());

                    await rebookBeforeVoid.SaveAsync(context, false, ct);
                }
            }

            // Each accumulator starts as null and is fed only by facts of its own change types in
            // the loop below.
            MoneyValue? pricingIncrease = null;
            MoneyValue? pricingProfit = null;
            MoneyValue? emailIncrease = null;
            MoneyValue? changeOfficeIncrease = null;
            MoneyValue? currencyIncrease = null;
            MoneyValue? operatorIncrease = null;
            MoneyValue? rebookIncrease = null;
            MoneyValue? systemSplitIncrease = null;
            MoneyValue? fareChangeProfit = null;
            MoneyValue? fareChangeIncrease = null;
            MoneyValue? pricingBeforeVoidIncrease = null;

            // DateTime.MinValue means no profit-making fact of that kind was seen; it reaches
            // CorrectValues unchanged in that case.
            var lastPricingProfitTimeUtc = DateTime.MinValue;
            var emailIncreaseDate = DateTime.MinValue;
            var lastChangeOfficeProfitTimeUtc = DateTime.MinValue;
            var lastCurrencyIncreaseProfitTimeUtc = DateTime.MinValue;
            var lastOperatorProfitTimeUtc = DateTime.MinValue;
            var lastRebookProfitTimeUtc = DateTime.MinValue;
            var lastSystemSplitProfitTimeUtc = DateTime.MinValue;
            var lastFareChangeProfitTimeUtc = DateTime.MinValue;
            // Set by any CurrencyRate fact, even one with a zero amount.
            var hasCurrencyIncrease = false;

            foreach (var fact in checkFacts)
            {
                var currentIncrease = fact.GetIncreaseMoney();
                // Negative increases are profit: for Pricing, TktChangeCurrency and FareChange
                // they go to a separate profit accumulator by subtraction; the other kinds add
                // them into their single total and only track the latest profit time.
                switch (fact.ChangeType)
                {
                    // These three change types add nothing to any accumulator.
                    case BookingCostsChangeTypeEnum.SwitchOffice:
                    case BookingCostsChangeTypeEnum.VirtualRebook:
                    case BookingCostsChangeTypeEnum.ActiveVirtualRebook:
                        break;
                    case BookingCostsChangeTypeEnum.Pricing:
                        if (currentIncrease.Amount < 0)
                        {
                            pricingProfit -= currentIncrease;
                            if (lastPricingProfitTimeUtc < fact.Changed) lastPricingProfitTimeUtc = fact.Changed;
                        }
                        else
                        {
                            pricingIncrease += currentIncrease;
                        }

                        break;
                    case BookingCostsChangeTypeEnum.Email:
                        emailIncrease += currentIncrease;
                        if (emailIncreaseDate < fact.Changed) emailIncreaseDate = fact.Changed;
                        break;
                    case BookingCostsChangeTypeEnum.ChangeOffice:
                        changeOfficeIncrease += currentIncrease;
                        if (currentIncrease.Amount < 0)
                        {
                            if (lastChangeOfficeProfitTimeUtc < fact.Changed)
                                lastChangeOfficeProfitTimeUtc = fact.Changed;
                        }

                        break;
                    case BookingCostsChangeTypeEnum.CurrencyRate:
                        hasCurrencyIncrease = true;
                        currencyIncrease += currentIncrease;
                        if (currentIncrease.Amount < 0)
                        {
                            if (lastCurrencyIncreaseProfitTimeUtc < fact.Changed)
                                lastCurrencyIncreaseProfitTimeUtc = fact.Changed;
                        }

                        break;
                    case BookingCostsChangeTypeEnum.Operator:
                        operatorIncrease += currentIncrease;
                        if (currentIncrease.Amount < 0)
                        {
                            if (lastOperatorProfitTimeUtc < fact.Changed) lastOperatorProfitTimeUtc = fact.Changed;
                        }

                        break;
                    case BookingCostsChangeTypeEnum.Rebook:
                        rebookIncrease += currentIncrease;
                        if (currentIncrease.Amount < 0)
                        {
                            if (lastRebookProfitTimeUtc < fact.Changed)
                                lastRebookProfitTimeUtc = fact.Changed;
                        }

                        break;
                    case BookingCostsChangeTypeEnum.TktChangeCurrency:
                        if (currentIncrease.Amount < 0)
                        {
                            pricingProfit -= currentIncrease;
                            if (lastPricingProfitTimeUtc < fact.Changed) lastPricingProfitTimeUtc = fact.Changed;
                        }
                        else pricingIncrease += currentIncrease;

                        break;
                    case BookingCostsChangeTypeEnum.Split:
                        systemSplitIncrease += currentIncrease;
                        if (currentIncrease.Amount < 0)
                        {
                            if (lastSystemSplitProfitTimeUtc < fact.Changed)
                                lastSystemSplitProfitTimeUtc = fact.Changed;
                        }

                        break;
                    case BookingCostsChangeTypeEnum.FareChange:
                        if (currentIncrease.Amount < 0)
                        {
                            fareChangeProfit -= currentIncrease;
                            if (lastFareChangeProfitTimeUtc < fact.Changed) lastFareChangeProfitTimeUtc = fact.Changed;
                        }
                        else fareChangeIncrease += currentIncrease;

                        break;
                    case BookingCostsChangeTypeEnum.PricingBeforeVoid:
                        pricingBeforeVoidIncrease += currentIncrease;
                        break;
                    // RebookBeforeVoid facts share rebookIncrease with Rebook facts but do not
                    // move lastRebookProfitTimeUtc.
                    case BookingCostsChangeTypeEnum.RebookBeforeVoid:
                        rebookIncrease += currentIncrease;
                        break;
                    default:
                        // Any change type not listed aborts the whole run, including bookings not
                        // yet processed and the summary e-mail.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The three GDSCommonSettings flags send office-change, fare-change profit and
            // currency-rate amounts into either the service or the non-service sum, never both.
            // Rebook, email and pricing-before-void always count as service; pricing, operator and
            // fare-change increase always count as non-service. systemSplitIncrease is in neither
            // sum.
            var serviceIncrease =
                (GDSCommonSettings.OfficeChangeIsSystemProfit ? changeOfficeIncrease : MoneyValue.Empty) -
                (GDSCommonSettings.FareChangeIsSystemProfit ? fareChangeProfit : MoneyValue.Empty) +
                (GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? currencyIncrease : MoneyValue.Empty) +
                rebookIncrease + emailIncrease + pricingBeforeVoidIncrease;
            var nonServiceIncrease =
                (GDSCommonSettings.OfficeChangeIsSystemProfit ? MoneyValue.Empty : changeOfficeIncrease) -
                (GDSCommonSettings.FareChangeIsSystemProfit ? MoneyValue.Empty : fareChangeProfit) +
                fareChangeIncrease +
                (GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? MoneyValue.Empty : currencyIncrease) +
                pricingIncrease - pricingProfit + operatorIncrease;

            var totalIncrease = serviceIncrease + nonServiceIncrease;
            // startIncrease is the part of the stored total not explained by the window's facts: a
            // stored total of 100 with window facts summing to 30 gives 70.
            var startIncrease = optimizationData.TotalIncrease - totalIncrease;
            // Values are captured before CorrectValues so the report can show both before and
            // after.
            var prevServiceIncrease = optimizationData.ServiceIncrease;
            var prevNonServiceIncrease = optimizationData.NonServiceIncrease;

            // The argument order must match CorrectValues' parameter list exactly, since many
            // neighbouring arguments share the same type.
            optimizationData.CorrectValues(pricingIncrease, pricingProfit, emailIncrease, changeOfficeIncrease,
                currencyIncrease, operatorIncrease, rebookIncrease, systemSplitIncrease, fareChangeProfit,
                fareChangeIncrease, pricingBeforeVoidIncrease, lastPricingProfitTimeUtc, emailIncreaseDate,
                lastChangeOfficeProfitTimeUtc, lastCurrencyIncreaseProfitTimeUtc, lastOperatorProfitTimeUtc,
                lastRebookProfitTimeUtc, lastSystemSplitProfitTimeUtc, lastFareChangeProfitTimeUtc, hasCurrencyIncrease,
                startIncrease, false);

            // A booking is counted and reported only when SaveWithoutChildrenAsync returns true.
            if (await optimizationData.SaveWithoutChildrenAsync(context, ct))
            {
                logger.Debug("Corrected data for {BookId}", toCheck.BookingId);
                count++;
                // Profits are shown as negated increases, so a stored ServiceIncrease of -12 is
                // reported as a service profit of 12.
                stat.Add(
                    $"{toCheck.BookingId}: Service profit changed from {(-prevServiceIncrease).ToMoneyString(MoneyStyles.Invariant)} to {(-optimizationData.ServiceIncrease).ToMoneyString(MoneyStyles.Invariant)}. Non-service profit changed from {(-prevNonServiceIncrease).ToMoneyString(MoneyStyles.Invariant)} to {(-optimizationData.NonServiceIncrease).ToMoneyString(MoneyStyles.Invariant)}.");
            }
        }

        // checkData.Count is the number of booking and instance pairs read, not the number of
        // individual facts.
        logger.Warning("Checked {Checked} facts\nCorrected {Count}", checkData.Count, count);

        // A fresh context is opened for the e-mail because each per-booking context has already
        // been disposed.
        await using var context1 = new DataContext();
        DebugEmail.SendEmail(context1, "ProfitCorrection9009", $"Checked {checkData.Count} facts\nCorrected {count}." +
            $"\nCorrected PNRs:\n{string.Join("\n", stat)}", null, 1, "logger@mail.example", string.Empty,
            string.Empty);
        return null;
    }

    /// <summary>
    /// Holds one booking id and scheme-instance id pair read from the change-fact table.
    /// </summary>
    private struct CheckData
    {
        public CheckData(string bookingId, Guid instanceId)
        {
            BookingId = bookingId;
            InstanceId = instanceId;
        }
        public string BookingId { get; }
        public Guid InstanceId { get; }

        /// <summary>
        /// Builds the full object id that GdsBookingOptimizationData.GetAsync is queried with, from
        /// the GdsBooking type and the plain booking id.
        /// </summary>
        public string FullBookingId => ObjectFabric.MakeFullId(typeof(GdsBooking), BookingId);
    }
}
