/*
 * Saves the booking's price quotes for the current PCC, repricing first when the office currency
 * or the price masks require it. The office currency is resolved first, switching to the office's
 * additional currency when that matches the operational currency. A currency mismatch or any
 * unprepared mask triggers a repricing, whose fares must pair one to one with the earlier ones and
 * keep the same fare bases. The result is then passed to the store action, and the booking's last
 * price quotes are cached in the processing variables. Every failure records a history item and
 * reports an error or fatal state on the instance before returning false.
 */
using System.Runtime.Serialization;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
    public partial class GdsStartStep : GdsStartStepBase
    {
        /// <summary>
        /// Returns true after a dry run or a successful store, and false after the failure has
        /// already been recorded on the instance, so callers need only stop.
        /// </summary>
        async Task<bool> CreatePQAndCheckTTLAsync(DataContext context, SchemeInstance instance, GdsEvaluation[] prices, GdsBooking book, GdsSession session, ProcessingVariables vars, CancellationToken ct)
        {
            var parent = vars.CurrentPricingSolution;
            var opCurrency     = vars.Data.OperationalCurrency;

            // A dry run records the prices it would save and skips the office lookup, the
            // repricing and the store.
            if (instance.DryRun)
            {
                await HistoryItemStartStepDryRunSaveMask.RecordAsync(context, session, this, prices, ct).ConfigureAwait(false);
                return true;
            }

            GdsEvaluation[] alternativePrices = null;

            var office         = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, session.CurrentPCC, ct: ct).ConfigureAwait(false);
            var expectCurrency = parent;
            // An office that is not found leaves the currency null, which then differs from any
            // non-null operational currency.
            var officeCurrency = office != null ? await office.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false) : null;
            var pccCurrency    = officeCurrency;

            // The switch happens only when the additional currency equals the operational one:
            // office currency X, operational Y and additional Y gives Y; with additional Z the
            // currency stays X.
            if (pccCurrency != opCurrency && office?.AdditionalCurrency != null && opCurrency == office.AdditionalCurrency)
            {
                pccCurrency = office.AdditionalCurrency;
                _logger.Debug("Switch to office {Pcc} additional currency : {Currency}", session.CurrentPCC, pccCurrency);
            }
            else _logger.Debug("Use office {Pcc} currency: {Currency}"               , session.CurrentPCC, pccCurrency);

            var parentCurrency = pccCurrency;
            // Repricing is needed when the chosen currency differs from the scheme's operational
            // currency for this booking, or when any given price has no prepared mask.
            if (parentCurrency != await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false) ||
                prices.Any(x => !x.MaskPrepared))
            {
                // The original prices are kept so the repriced fares can be checked against them.
                alternativePrices = prices;
                _logger.Debug("CreatePQAndCheckTTLAsync: Use alternativePrices:\r\n{AlternativePrices}", string.Join("\r\n", alternativePrices.Select(p => p.Display(GdsPQ.DisplayFlags.Brief))));

                // From here on the expected solution is the one for the chosen currency and PCC,
                // built from the parent solution if none exists.
                expectCurrency     = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, pccCurrency, session.CurrentPCC, parent, ct: ct).ConfigureAwait(false);
                // Fare bases are kept only when changes are disabled and either creating quotes
                // without stored ones is not allowed or stored last quotes exist.
                var repricingAction = new GetCurrentBookingValueAction(expectCurrency, 
                                                                             ignoreTicketedValues:  false,
                                                                             suppressPostponeException: false, 
                                                                             defaultPcc:            session.CurrentPCC, 
                                                                             createMask:            true,
                                                                             keepFarebasis:         DisableFarebasisChange && (!AllowToCreatePqTstInAbsence || (vars.StoredLastPQs?.Length > 0))) 
                                                          {DisableDetermineBrandCodes = true};

                var repricingAnswer = await repricingAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                var currentValueA   = repricingAnswer as GetCurrentBookingValueActionAnswer;
                // Fatal answers go to FatalAsync and postponed ones only leave a history item. Any
                // other failure, including an answer of the wrong type, calls ErrorAsync.
                if (currentValueA == null || currentValueA.State != ActionStateEnum.Ok)
                {
                    var ei = await HistoryItemStartStepNoCurrentValue.RecordAsync(context, session, this, currentValueA?.ErrorInfo ?? "Cannot get current costs", ct).ConfigureAwait(false);
                    if (currentValueA?.State == ActionStateEnum.Fatal) await instance.FatalAsync(context, Title, currentValueA?.ErrorInfo ?? "Cannot get current costs", ei).ConfigureAwait(false);
                    else if (currentValueA?.State != ActionStateEnum.Postponed) await instance.ErrorAsync(context, ei).ConfigureAwait(false);
                    return false;
                }

                // Only evaluation values take part in the checks below.
                prices = currentValueA.Values.OfType<GdsEvaluation>().ToArray();
                // An infinite total means at least one fare could not be priced, so nothing is
                // stored.
                if (prices.Any(p => p.Total.IsInfinity))
                {
                    var infinityPriceRecord = await HistoryItemStartStepNoCurrentValue.RecordAsync(context, session, this, currentValueA.ErrorInfo ?? "Cannot get current costs", ct).ConfigureAwait(false);
                    await instance.ErrorAsync(context, infinityPriceRecord).ConfigureAwait(false);
                    return false;
                }

                // Equal counts are required before each earlier fare is looked up among the
                // repriced ones.
                if (alternativePrices.Length != prices.Length)
                {
                    var ri = HistoryItemStartStepCannotSaveMask.Record(context, session, this, "Repricing returns different number of fares");
                    await instance.ErrorAsync(context, ri).ConfigureAwait(false);
                    return false;
                }

                foreach (var ap in alternativePrices)
                {
                    // Old and repriced fares are matched by their passengers and segments, not by position.
                    var p = prices.FirstOrDefault(x => x.SamePaxes(ap) && x.FlightSegmentValuedDescriptors.GetStringHash() == ap.FlightSegmentValuedDescriptors.GetStringHash());

                    if (p == null)
                    {
                        var t  = $"No fare for previously gotten fare:\n{ap.Display(GdsPQ.DisplayFlags.All)}";
                        var ri = HistoryItemStartStepCannotSaveMask.Record(context, session, this, t);
                        await instance.ErrorAsync(context, ri).ConfigureAwait(false);
                        return false;
                    }

                    // Any difference in fare bases between the earlier and the repriced fare
                    // aborts the step.
                    if (ap.FareBasises != p.FareBasises)
                    {
                        var m = $"Not all farebasises same as previously gotten.\n" +
                                $"Priced earlier:\n{ap.Display(GdsPQ.DisplayFlags.All)}\n\n" +
                                $"Re-priced in {GdsSession.PccName(session.GDSType)} currency:\n{p.Display(GdsPQ.DisplayFlags.All)}";
                        var ri = HistoryItemStartStepCannotSaveMask.Record(context, session, this, m);
                        await instance.ErrorAsync(context, ri).ConfigureAwait(false);
                        return false;
                    }
                }

                // When the chosen currency is the operational one, no alternative prices are
                // passed to the store action.
                if (pccCurrency == await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false))
                {
                    alternativePrices = null;
                }
			}

            // Receives either the parent solution or the rebuilt one, together with the
            // alternative prices or null.
            var talkProcessor = new GdsStorePricingsAction(expectCurrency, 
                                                           alternativePrices);
            var ans           = await talkProcessor.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            if (ans.State != ActionStateEnum.Ok)
            {
                var ri = HistoryItemStartStepCannotSaveMask.Record(context, session, this, ans.ErrorInfo);
                await instance.ErrorAsync(context, ri).ConfigureAwait(false);
                return false;
            }

            // A null result becomes an empty array, so later checks of its length see zero rather
            // than null.
            vars.StoredLastPQs = book.GetLastPQs(context, reread: false)
                                     ?.ToArray()
                                  ?? [];
            return true;
        }
    }
}
