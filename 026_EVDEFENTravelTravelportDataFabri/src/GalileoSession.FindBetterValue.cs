/*
 * Tries to find a cheaper fare for an existing booking through the Galileo cryptic session and,
 * when one qualifies, rebooks or refiles the fare and commits the PNR. Control runs through a
 * chain of gates: session, PCC switch and PNR load, then FQBB pricing, profit, quarantine, split,
 * filter, rebook, segment status, currency repricing, excluded fare basis, penalty and repeat
 * checks. The first gate that fails records a history item and returns a NoBetter,
 * PriceSeparately, ReRun or Error result. The isPriced flag ties the steps to the outer finally
 * block: while it is set, the session's uncommitted changes are ignored on exit. After a real
 * commit, the booking is reread, its price quotes are checked and patched, and the success is
 * recorded.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.XPath;
using MoreLinq;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Exceptions;
using EVDEFEN.Interfaces.Travel.Gds;
using EVDEFEN.Protobuf.IntergalDTO;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Contact;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Operations;
using EVDEFEN.Travel.DataFabric.Remark;
using EVDEFEN.Travel.DataFabric.Settings;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.RemarkGenerator;
using EVDEFEN.Travel.DataFabric.Gds.DataContract;
using EVDEFEN.Travel.DataFabric.Gds.Exceptions;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Models.Pricing;
using EVDEFEN.Travel.DataFabric.Gds.Pricing;
using EVDEFEN.Travel.Travelport.BusinessLayer;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using EVDEFEN.Travel.Travelport.HackFramework;

#endregion

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    // History here is the data fabric's history items, not EVDEFEN.Travel.Travelport.History
    using History = EVDEFEN.Travel.DataFabric.Gds.History;
    /// <summary>
    ///     Сессия Galileo.
    /// </summary>
    public partial class GalileoSession : UapiSessionBase
    {
        // the quotes as they are logged here: dates, passengers, money, segments and fare bases
        private const GdsPQ.DisplayFlags PQDisplayFlags = GdsPQ.DisplayFlags.Brief | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Farebasis;
        /// <summary>
        ///     Пытается найти более выгодный тариф, обновить информацию о бронировании в БД при необходимости.
        /// </summary>
        /// <param name="context">Контекст выполнения.</param>
        /// <param name="book">Информация о бронировании.</param>
        /// <param name="pricing">Информация об оценке стоимости бронирования.</param>
        /// <param name="conditions">
        ///     Контроллер процесса поиска выгодного варианта бронирования. <see cref="FindBetterValueConditions"
        ///     />
        /// </param>
        /// <param name="instance">Экземпляр бизнес-процесса область видимости действия.</param>
        /// <param name="ct">Used to propagate notification that operation should be canceled.</param>
        /// <returns>
        ///     Результат попытки поиска выгодного тарифа <see cref="FindBetterValueReturn" />.
        /// </returns>
        public async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context,
            GdsBooking book, GdsPricing pricing, FindBetterValueConditions conditions,
            GdsOfficeInfo pricingOfficeInfo, IReadOnlyList<int>? justCommitted, SchemeInstance instance, CancellationToken ct)
        {
            // The cryptic session is prepared first because every later step (PCC switch, PNR
            // load, pricing, rebook and commit) goes through it. When preparation leaves it null,
            // the attempt ends with an empty NoBetter result.
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                History.HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // Pricing runs in the office named by pricing.PCC, so the session switches there
            // before the PNR is loaded. On failure, both the requested PCC and the session's
            // current PCC are recorded.
            if (!await CrypticSession.SwitchPCCAsync(context, pricing.PCC, ct).ConfigureAwait(false))
            {
                History.HistoryItemErrorSwitchPccCryptic.Record(context, this, pricing.PCC,
                    CrypticSession.CurrentPcc, LastCommandError);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // Loads the PNR into the cryptic session; the pricing, rebook and commit commands
            // below act on this loaded booking.
            if (!await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
            {
                History.HistoryItemErrorCrypticSessionLoadPnr.Record(context, this, pricing.PCC,
                    book.PNR, LastCommandError);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            var isPriced = false;
            // cpUsePrice is true when the pricing currency matches neither the office currency nor
            // its additional currency. Example: an EUR office with no additional currency and USD
            // pricing gives true; an EUR office with additional USD and USD pricing gives false.
            // When true, the booking is repriced further down before the quotes are stored.
            var cpUsePrice = pricingOfficeInfo.Currency != pricing.Currency &&
                             (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) ||
                              pricingOfficeInfo.AdditionalCurrency != pricing.Currency);

            // This try pairs with the finally at the end, which ignores the session's pending
            // changes while isPriced is set.
            try
            {
                // isPriced is set only after FQBB returns, so an exception from this call skips
                // the ignore. From here on, every exit before the commit ignores the session.
                var priced = await MyCrypticSession.CallFqbbAsync(context, book, pricing, ct).ConfigureAwait(false);
                isPriced = true;
                // Only GdsEvaluation entries count as prices. A null result, a null list and an
                // empty array are all treated as no prices.
                var prices = priced?.Prices?.OfType<GdsEvaluation>().ToArray();
                if (priced == null || prices == null || prices.Length == 0)
                {
                    History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
                        priced?.Message);

                    // Before giving up, the last command error is checked for a blacklist case.
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct)
                        .ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // actualTotal is the sum of every evaluation's grand total, in the currency the
                // FQBB returned. For example, evaluations of 300 and 150 give 450.
                var actualTotal = prices.Sum(p => (MoneyValue) p.GrandTotal(context));
                // Compares the new total in the pricing currency, or in the conditions' comparison
                // currency when that is null. totalMarkup receives the markup from this comparison
                // and is stored with the pricing results.
                var profitable = CheckProfit(context, pricing.Currency ?? conditions.ComparisonCurrency,
                    actualTotal, conditions, out var totalMarkup);
                pricing.SetPricingResults(prices, totalMarkup);

                // For each segment, rebooks holds the old and new booking class and fare bases
                // that the new prices would need. It is built with the previous results from
                // conditions.
                var rebooks = GetSegmentRebookList(context, book, pricing.PCC!, prices, conditions.LastResults, null);
                // A rebook is required only if at least one segment gets a non-blank new class
                // that differs from its old one. A blank new class means the segment keeps its
                // class.
                var rebookRequired = rebooks.Any(sr => sr.BookingClassNew != sr.BookingClassOld &&
                                                   !string.IsNullOrWhiteSpace(sr.BookingClassNew));

                if (!profitable)
                {
                    History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC,
                        conditions.CurrentTotal, actualTotal, conditions.CurrentTotalMarkup,
                        conditions.PercentThreshold, conditions.AbsoluteThreshold, priced.Message);
                    // Unprofitable results still return the rebook list through
                    // GetOutcastRebookSuggestions.
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                }

                // A DisaponedRemark error on the FQBB result ends the search with PriceSeparately.
                // This is checked only after the price has proved profitable.
                if (priced.ExtError == GdsErrorEnum.DisaponedRemark)
                {
                    History.HistoryItemFindBetterValuePriceSeparately.Record(context, this, pricing.PCC,
                        totalMarkup, priced.Message);
                    return FindBetterValueReturn.PriceSeparately();
                }

                // Quarantine is checked only when conditions carry quarantines. A single
                // quarantined segment rebook blocks the whole optimization.
                if (conditions.OptimizationQuarantines?.Length > 0)
                {
                    var disallowedRebooks = rebooks.Where(p => conditions.IsQuarantinedRebook(p))
                                               .ToArray();
                    if (disallowedRebooks.Length > 0)
                    {
                        History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this,
                            conditions.OptimizationQuarantines, rebooks);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                    }
                }

                // A non-null CheckForSplit result marks prices that need the booking split, and
                // such a booking is not optimized here.
                var needSplit = CheckForSplit(prices);
                if (needSplit != null)
                {
                    History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC,
                        totalMarkup, rebooks, needSplit);
                    // An improvement proposal is created only when the split is possible and the
                    // conditions allow splits. It gets the first non-blank PCC from the last
                    // results and is returned along with the NoBetter result.
                    if (needSplit.IsPossible && conditions.ConsiderSplit)
                    {
                        var improvementProposalSummary = await ImprovementProposalOperations.DetectedAsync(context,
                            book, instance, pricing, prices, needSplit, pricing.PCC, null,
                            conditions.LastResults?.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)),
                            ct).ConfigureAwait(false);
                            
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks),
                            new[] { improvementProposalSummary });
                    }

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                }

                var filterParameters = new PricesFilterParameters(conditions, pricing);
                // FilterBetterValueAsync may narrow the prices. A null answer stops the search
                // with a bare NoBetter that carries no rebook suggestions.
                var tempPrices = await FilterBetterValueAsync(context, book, pricing, prices, filterParameters, ct);
                if (tempPrices == null)
                {
                    return FindBetterValueReturn.NoBetter();
                }

                prices = tempPrices;

                CrypticFqbbkFunction.FqbbkData? rebookData = null;
                // The rebook runs before the segment checks, because those checks read class and
                // status from the session after the rebook command.
                if (rebookRequired)
                {
                    rebookData = await MyCrypticSession.BestBuyAutomaticRebookAsync(context, book, rebooks, pricing, ct)
                                                       .ConfigureAwait(false);
                    // A rebook that yields no segments counts as failed. If the last command error
                    // contains any configured ban error, the PNR is banned from optimization in
                    // this PCC for the configured duration and the ban end is recorded; otherwise
                    // bannedUntil stays null.
                    if (rebookData?.Segments == null || rebookData.Segments.Length == 0)
                    {
                        DateTime? bannedUntil = null;
                        if (GalileoSettings.BanOptimizationErrors.Any(err => LastCommandError?.Contains(err) == true))
                        {
                            bannedUntil = await PnrOptimizationBan.BanAsync(context, GdsEnum.Galileo, book.PNR,
                                pricing.PCC, GalileoSettings.BanOptimizationDuration, LastCommandError, ct)
                                                                  .ConfigureAwait(false);
                        }

                        History.HistoryItemFindBetterValueErrorCannotRebook.Record(context, this, pricing.PCC,
                            LastCommandError, bannedUntil);
                        return FindBetterValueReturn.NoBetter();
                    }
                }

                // isPriced stays set, so a failing exit below still ignores the rebook made in the
                // session.
                isPriced = true;
                var segmentStates = await MyCrypticSession.ReadSegmentClassAndStatusAsync(context, ct)
                                                          .ConfigureAwait(false);
                // A segment is bad when its status is not one of OkSegmentStatuses.
                var badSegments = segmentStates
                                 .Where(s => OkSegmentStatuses.All(st => st != s.Status))
                                 .ToArray();
                if (badSegments.Length != 0)
                {
                    // Each bad status is copied onto the price descriptors with the same departure
                    // and arrival code, so the history record shows which priced segments failed.
                    foreach (var state in badSegments)
                    {
                        foreach (var descriptor in prices.SelectMany(p => p.FlightSegmentValuedDescriptors))
                        {
                            if (descriptor.DepartureCode == state.DepartureCode &&
                                descriptor.ArrivalCode == state.ArrivalCode)
                                descriptor.StatusCode = state.Status;
                        }
                    }

                    History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, prices);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                }

                var unchangedSegments = new List<HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
                // Each rebook takes its real status from the segment with the same departure and
                // arrival. If the PNR's class differs from the requested new class, the segment is
                // listed as unchanged, using the first character of each class. Rebooks without a
                // matching segment state are skipped.
                foreach (var item in rebooks)
                {
                    var state = segmentStates.FirstOrDefault(s =>
                        s.DepartureCode == item.DepartureCode && s.ArrivalCode == item.ArrivalCode);
                    if (state == null)
                        continue;

                    item.StatusNew = state.Status;
                    if (item.BookingClassNew != state.BookingClass)
                    {
                        unchangedSegments.Add(new HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment
                        {
                            Departure = item.DepartureCode,
                            Arrival = item.ArrivalCode,
                            FromClass = item.BookingClassOld[0],
                            ToClass = item.BookingClassNew[0],
                            RealClass = state.BookingClass[0]
                        });
                    }
                }

                // Any segment whose class did not become the requested one stops the optimization.
                if (unchangedSegments.Count != 0)
                {
                    History.HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC,
                        unchangedSegments.ToArray());
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                }

                // With a rebook, the total is summed from the rows the rebook command returned,
                // and it is null when there is no rebook data. Without a rebook, it is the FQBB
                // total.
                var pqCreationTotal = rebookRequired
                    ? rebookData?.Rows.Sum(x => x.GrandTotal())
                    : actualTotal;
                // Profit is rechecked only when that total is in the pricing currency. A null
                // total, or one in another currency, passes on unchecked.
                if (pqCreationTotal?.Currency == pricing.Currency)
                {
                    profitable = CheckProfit(context, pricing.Currency ?? conditions.ComparisonCurrency,
                        pqCreationTotal, conditions, out totalMarkup);
                    if (!profitable)
                    {
                        History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC,
                            conditions.CurrentTotal, pqCreationTotal, conditions.CurrentTotalMarkup,
                            conditions.PercentThreshold, conditions.AbsoluteThreshold, priced.Message);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                    }
                }

                var pqCreationPrices = prices;
                // When cpUsePrice is set, the stored fares are deleted and the booking is priced
                // again with PricingAsync. Those values, not the FQBB prices, become the prices
                // used for the quotes.
                if (cpUsePrice)
                {
                    if (!await MyCrypticSession.DeleteAllFixedFareAsync(context, book, rebooks, ct).ConfigureAwait(false))
                    {
                        History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this,
                            pricing.PCC,
                            LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                    }

                    _logger.Debug("Pricing currency {Currency1} not equals to office currency {Currency2}",
                        pricing.Currency, pricingOfficeInfo.Currency);
                    // An empty repricing ends the search after the same blacklist check as the
                    // FQBB path. The history item still records the FQBB message.
                    var repriced = await MyCrypticSession.PricingAsync(context, book, pricing, ct).ConfigureAwait(false);
                    pqCreationPrices = repriced?.Values?.ToArray();
                    if (pqCreationPrices == null || pqCreationPrices.Length == 0)
                    {
                        History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
                            priced?.Message);

                        await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct)
                            .ConfigureAwait(false);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                    }

                    // The repriced result is checked for DisaponedRemark as well, with no markup
                    // recorded.
                    if (repriced.ExtError == GdsErrorEnum.DisaponedRemark)
                    {
                        History.HistoryItemFindBetterValuePriceSeparately.Record(context, this, pricing.PCC,
                            null, repriced.Message);
                        return FindBetterValueReturn.PriceSeparately();
                    }

                    // New fare bases come from the repriced descriptors and are written onto the
                    // rebook with the same departure and arrival, by passenger type. ADT, CHD and
                    // INF fill the adult, child and infant fields; other passenger types are left
                    // out.
                    foreach (var evaluation in repriced.Values)
                    {
                        foreach (var valuedDescriptor in evaluation.FlightSegmentValuedDescriptors)
                        {
                            var rebook = rebooks.FirstOrDefault(r =>
                                r.DepartureCode == valuedDescriptor.DepartureCode &&
                                r.ArrivalCode == valuedDescriptor.ArrivalCode);
                            if (rebook == null)
                                continue;

                            if (PaxTypesComparer.Default.Equals(evaluation.PaxType, "ADT"))
                                rebook.FareBasisNew = valuedDescriptor.FareBasis;
                            else if (PaxTypesComparer.Default.Equals(evaluation.PaxType, "CHD"))
                                rebook.FareBasisChdNew = valuedDescriptor.FareBasis;
                            else if (PaxTypesComparer.Default.Equals(evaluation.PaxType, "INF"))
                                rebook.FareBasisInfNew = valuedDescriptor.FareBasis;
                        }
                    }

                    // pqCreationTotal is recomputed from the repriced values and replaces the
                    // total taken from FQBB or from the rebook rows.
                    pqCreationTotal = pqCreationPrices.Sum(p => (MoneyValue) p.GrandTotal(context));
                    _logger.Debug("pqCreationTotal={PqCreationTotal}", pqCreationTotal.ToMoneyString());
                }

                // The filter runs again, now on the prices that will be stored, with parameters
                // built fresh from the same conditions and pricing.
                filterParameters = new PricesFilterParameters(conditions, pricing);
                tempPrices = await FilterBetterValueAsync(context, book, pricing, pqCreationPrices, filterParameters, ct);
                if (tempPrices == null)
                {
                    return FindBetterValueReturn.NoBetter();
                }

                pqCreationPrices = tempPrices;

                // An excluded fare basis among the prices to be stored stops the search with a
                // bare NoBetter.
                if (ContainsExcludedFarebasis(context, conditions, pqCreationPrices))
                {
                    return FindBetterValueReturn.NoBetter();
                }

                // Penalty rules are checked against the prices to be stored.
                if (!CheckPenalties(context, book, pricing, conditions, pqCreationPrices))
                {
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                }

                // Without a class change, the search continues only if some fare basis changes,
                // and a blank new fare basis counts as unchanged. Example: new Y1 equal to old Y1
                // for adults and blank for children on every segment gives NoFarebasisChange.
                if (!rebookRequired && rebooks.All(sr =>
                        (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)) &&
                        (sr.FareBasisChdNew == sr.FareBasisChdOld ||
                         string.IsNullOrWhiteSpace(sr.FareBasisChdNew)) &&
                        (sr.FareBasisInfNew == sr.FareBasisInfOld ||
                         string.IsNullOrWhiteSpace(sr.FareBasisInfNew))))
                {
                    History.HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                }

                // The possible rebook is stored on the pricing with the FQBB prices and the
                // markup. This also happens on a dry run and before the repeat check.
                pricing.SetPossibleRebook(rebooks, conditions.DryRun, pricing.PCC!, prices, totalMarkup); 
                // A rebook that matches one already suggested in the rebooking facts is not
                // attempted again.
                var sameRebook = SameRebookSuggested(rebooks, conditions.RebookingFacts);
                if (sameRebook != null)
                {
                    History.HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC!, rebooks,
                        actualTotal, pqCreationTotal, conditions.CurrentTotal, totalMarkup, conditions.CurrentTotalMarkup,
                        sameRebook);
                    return FindBetterValueReturn.NoBetter();
                }

                // A dry run records the outcome and reports BetterFound with the current time, but
                // nothing is committed. isPriced is still set, so the outer finally ignores the
                // rebook and pricing done in the session.
                if (conditions.DryRun)
                {
                    if (rebookRequired)
                        History.HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC!, rebooks,
                            actualTotal, pqCreationTotal, conditions.CurrentTotal, totalMarkup,
                            conditions.CurrentTotalMarkup);
                    else
                        History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC!, rebooks,
                            actualTotal, pqCreationTotal, conditions.CurrentTotal, totalMarkup,
                            conditions.CurrentTotalMarkup);

                    return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, totalMarkup, rebooks, pricing.PCC!,
                        conditions.LastResults.FirstOrDefault()?.PCC, null);
                }

                History.HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, prices,
                    conditions.LastResults.FirstOrDefault()?.PCC, rebooks, totalMarkup);
                // The pricing's old stored fare is removed before the commit. If that fails,
                // nothing is committed and the outer finally ignores the changes.
                if (!await MyCrypticSession.DeleteOldFixedFareAsync(context, book, rebooks, null,
                        new IGdsPricing[] { pricing }, ct).ConfigureAwait(false))
                {
                    History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this,
                        pricing.PCC,
                        LastCommandError);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null);
                }
                
                var committed = await CrypticSession!.CommitAsync(context, ct).ConfigureAwait(false);
                // When the commit did not really happen, an API busy marker on any of its
                // exceptions asks for a rerun. Otherwise the NoBetter result carries a true flag,
                // which is also passed to the history record.
                if (!committed.WasReallyCommitted)
                {
                    History.HistoryItemFindBetterValueCannotCommit.Record(context, this,
                        pricing.PCC, rebooks, committed, LastCommandError, true);
                    if (committed.Exceptions.Any(ApiBusyException.HasApiBusyMarker))
                        return FindBetterValueReturn.ReRun(true);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebooks), null,
                        true);
                }

                // Start time of the daemon PQ creation, passed to RegisterDaemonPqCreation in the
                // inner finally.
                var daemonPqCreationStarted = DateTime.UtcNow;
                GdsFixedPQ[]? revalidation = null;
                var ignoreBusyTokenAdded = false;
                try
                {
                    // The pause policy may require a wait after the commit. The delay is in
                    // seconds, so 5 becomes a 5000 ms Task.Delay, and ct can cancel the wait.
                    var committedDelaySec = GdsPausePolicy.GetTotalDelay(context, book,
                        GdsOperationType.OpCommitted);
                    if (committedDelaySec > 0)
                    {
                        History.HistoryItemPauseAfterCommit.Record(context, this, pricing.PCC,
                            committedDelaySec);
                        await Task.Delay(committedDelaySec * 1000, ct).ConfigureAwait(false);
                    }

                    // AddToken reports whether this call added the token. The finally removes it
                    // only in that case, so a token already on the context stays.
                    ignoreBusyTokenAdded = context.AddToken("^IgnoreBusyMarker", false);

                    // The booking is reread after the commit to read back its quotes. If the read
                    // fails, Error is returned with the recorded details.
                    var fillBooking = await FillBookingAsync(context, book, true, ct).ConfigureAwait(false);
                    if (!fillBooking.OK)
                    {
                        var crypticError = HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization
                                          .Record(context, this, pricing.PCC,
                                               fillBooking.PrepareErrors(LastCommandError));
                        return FindBetterValueReturn.Error("Lost actual FF.", crypticError);
                    }

                    // Every passenger and segment combination of the booking must appear among the
                    // priced pairs of the latest quotes. If there are fewer priced pairs than
                    // combinations, Error is returned listing the missing ones.
                    revalidation = book.GetLastPQs(context, false).ToArray();
                    var allPaxCombinations = PaxOnSegment.GetAllCombinations(context, book);
                    var pricedPaxOnSegments = PaxOnSegment.GetPricedPaxOnSegments(revalidation);
                    // хотя бы по одному ПАССАЖИРУ на ВСЕХ сегментах прайсы должны быть.
                    if (allPaxCombinations.Count > pricedPaxOnSegments.Count)
                    {
                        var details = HistoryItemFindBetterValueHasNonPricedPaxOnSeg
                            .Record(context, this, book, allPaxCombinations.Except(pricedPaxOnSegments));
                        return FindBetterValueReturn.Error("Lost actual FF.", details);
                    }

                    // When the stored total and the FQBB total differ in currency, each quote
                    // without an alternative total takes the FQBB total of the same passenger type
                    // and is saved. Quotes with no matching price are left as they are.
                    if (pqCreationTotal?.Currency != actualTotal.Currency)
                    {
                        foreach (var pq in revalidation)
                        {
                            if (pq.AlternativeTotal != null)
                                continue;

                            var evaluation = prices?.FirstOrDefault(e =>
                                PaxTypesComparer.Default.Equals(e.PaxType, pq.PaxType));
                            if (evaluation == null)
                                continue;

                            pq.AlternativeTotal = evaluation.Total;
                            await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);
                            Log.ForContext<GalileoSession>().Debug("Update PQ with alternative total:\n{Pq}",
                                pq.Display(PQDisplayFlags));
                        }
                    }

                    // The final total is summed from this pricing's actual quotes, and the markup
                    // is recomputed from it for the success record and the result.
                    pqCreationTotal = pricing.GetActuals(context, book, true).Sum(pq => (MoneyValue) pq.GetTotal(context));
                    profitable = CheckProfit(context, pricing.Currency, pqCreationTotal, conditions, out totalMarkup);
                }
                finally
                {
                    // The inner finally runs on every exit after the commit, including the Error
                    // returns above and exceptions.
                    if (ignoreBusyTokenAdded)
                        context.RemoveToken("^IgnoreBusyMarker");
                    // The daemon PQ creation is registered with the FQBB prices only when the
                    // totals differ in currency, and with null otherwise.
                    RegisterDaemonPqCreation(pricing.PCC!, daemonPqCreationStarted,
                        pqCreationTotal?.Currency != actualTotal.Currency ? prices : null, pricing.Index);
                    // isPriced is cleared so the outer finally does not ignore the session after a
                    // real commit.
                    isPriced = false;
                    History.HistoryItemFindBetterValueSuccess.Record(context, this,
                        pricing.PCC!, conditions.LastResults.FirstOrDefault()?.PCC, rebooks,
                        conditions.CurrentTotal, actualTotal, pqCreationTotal, totalMarkup,
                        totalMarkup, conditions.CurrentTotalMarkup);
                }

                // BetterFound carries the commit timestamp and passes the recomputed markup in
                // both markup slots.
                return FindBetterValueReturn.BetterFound(committed.TimestampUtc, totalMarkup,
                    totalMarkup, rebooks, pricing.PCC!, conditions.LastResults.FirstOrDefault()?.PCC, null);
            }
            finally
            {
                // While isPriced is set, the session's pending changes are dropped with an ignore.
                // If the ignore fails, a BreakProcessingException is thrown, which replaces any
                // return value or exception from the try block.
                if (isPriced && CrypticSession != null)
                {
                    var ignore = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                    if (!ignore.OK)
                    {
                        History.HistoryItemErrorIgnore.Record(context, this,
                            CurrentPCC, book.PNR,
                            ignore, LastCommandError);
                        throw new BreakProcessingException("Find better value",
                            ignore.PrepareErrors(LastCommandError));
                    }
                }
            }
        }
    }
}
