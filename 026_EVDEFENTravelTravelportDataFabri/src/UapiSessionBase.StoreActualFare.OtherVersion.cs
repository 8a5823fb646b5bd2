/*
 * Stores a fare in the reservation by working through the given pricings in turn, unless cryptic
 * pricing is in use, in which case the whole job goes to CrypticStoreActualCostsAsync. The first
 * attempt may reuse the session's last pricing if it was made on the same local day in the
 * office's home city; otherwise each pricing is evaluated again and checked against its stored
 * results. In a UAPI session the matching AirPricingInfo entries are deleted and the new fare is
 * stored through BookingPricingFunction; otherwise a CreatePricingOperation is queued on
 * Operations. Each attempt then commits, rereads and compares the stored PQs' fare bases with the
 * priced ones, collecting problems as text and throwing FatalFunctionCallException only on a fare
 * basis mismatch.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using MoreLinq;

using webservices.travelport;

using EVDEFEN.Processor;
using BelbeRix;
using EVDEFEN.Processor.Txns;
using EVDEFEN.Guard.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services;
using EVDEFEN.Travel.Travelport.FWF.Services;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : 
        API.Internal.GdsSessionOptimization,
        Travel.DataFabric.Gds.IGdsSessionCaching<UniversalRecord>
    {
        public async Task<string> StoreActualFareAsync(
            bool ignoreLastPricings,
            DataContext context,
            IGdsBook book,
            GdsPricing[] pricings,
            int delayBeforeRereadSeconds,
            string[] ticketNumbersToVoid,
            CancellationToken ct)
        {
            // ignoreLastPricings is not passed on to the cryptic path.
            if (UseCrypticPricing)
                return await this.CrypticStoreActualCostsAsync(context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid, ct).ConfigureAwait(false);

            GdsPricing? useLastPricing = null;
            List<string> msgs = new List<string>();
            bool needThrow = false;

            // This is a working copy: each pricing is removed once chosen, so the loop handles
            // each entry at most once and the caller's array is left as it is.
            List<GdsPricing> dPricings = new List<GdsPricing>(pricings);
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);
            // Operations is created here if missing because the non-UAPI branch appends a
            // CreatePricingOperation to it.
            if (Operations == null) Operations = new List<TravelportOperationBase>();

            // The last pricing is a reuse candidate only when a pricing answer is held and the
            // caller did not ask to ignore it.
            if (_pricingAnswer != null)
            {
                useLastPricing = (ignoreLastPricings ? null : _lastPricing);
                if (useLastPricing != null)
                {
                    GdsOfficeInfo? office_info = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, useLastPricing.PCC, false, ct).ConfigureAwait(false);
                    // A missing office ends the call with this message before any pricing is
                    // attempted.
                    if (office_info == null)
                        return $"Cannot get PCC details for {useLastPricing.PCC}";
                    Place? home_city = await office_info.HomeCityAsync(context, ct).ConfigureAwait(false);
                    if (home_city != null)
                    {
                        DateTime now = DateTime.UtcNow;
                        DateTime lnow = home_city.UtcToLocalTime(context, now);
                        DateTime was_last_pricing = home_city.UtcToLocalTime(context, _lastPricingTime);
                        // Dates are compared in the home city's local time. A pricing made at
                        // 23:50 local and checked at 00:10 the next local day has a different
                        // date, so a new pricing is forced. When no home city is found, the last
                        // pricing is kept.
                        if (was_last_pricing.Date != lnow.Date)
                        {
                            _logger.Warning("TR was made at {WpLocal:yyyy-MM-dd HH:mm:ss} but now is {LocalNow:yyyy-MM-dd HH:mm:ss}. We need to make new pricing", was_last_pricing, lnow);
                            useLastPricing = null;
                        }
                    }
                }
            }
            GdsPricing? pricing = null;
            if (useLastPricing != null)
            {
                // The remembered pricing is reused only if it is one of the given pricings,
                // matched with ==. Otherwise processing starts from the first entry.
                pricing = dPricings.FirstOrDefault(x => x == useLastPricing);
                if (pricing == null)
                    useLastPricing = null;
            }
            if (useLastPricing == null)
                pricing = dPricings.FirstOrDefault();
            if (pricing != null)
                dPricings.Remove(pricing);
            // This is cleared before any attempt, so a later call cannot reuse a pricing from this
            // one.
            _lastPricing = null;
            // Every continue inside the try still runs the finally block, which takes the next
            // pricing. The loop ends when the working list is empty.
            while (pricing != null)
            {
                try
                {
                    GdsOfficeInfo? office_info = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pricing.PCC, false, ct).ConfigureAwait(false);
                    if (office_info == null)
                    {
                        msgs.Add($"Cannot get PCC details for {pricing.PCC}");
                        // This returns at once with the messages gathered so far, and needThrow is
                        // not checked on this path.
                        return String.Join("\r\n", msgs);
                    }

                    await WaitForAfterMidnightAsync(context, office_info, TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);
                    // These are the results stored earlier for this pricing. They are used
                    // directly only when the last pricing is reused; otherwise they are the
                    // reference for the fresh evaluation.
                    GdsEvaluation[]? pricing_results = await pricing.GetLastPricingResultsAsync(context, ct, approximate: false).ConfigureAwait(false);
                    // Only the first attempt can reuse the last pricing. The reset after this
                    // block makes every later pricing go through evaluation again.
                    if (useLastPricing == null)
                    {
                        GdsEvaluationResult evaluation = await this.OnEvaluateAsync(
                            context,
                            book,
                            prices: pricing,
                            check_baggage_condition: Processor.Actions.CheckBaggageConditionEnum.None,
                            use_after: null,
                            log_after: true,
                            ct).ConfigureAwait(false);
                        if ((evaluation.Values == null) || (evaluation.Values.Length == 0))
                        {
                            msgs.Add($"PCC: {pricing.PCC} ({await office_info.GetCountryCodeAsync(context, ct)})\nEvaluation did not return values.\n{LastCommandError}\n\n");
                            continue;
                        }
                        GdsEvaluationResult avr = AnalyzeErrorResult.Ok();
                        // Only values that match this pricing's flight segments and its
                        // passengers' indexes are kept, and nothing is added to the book.
                        GdsEvaluation?[]? vpricing = GdsSession.FilterPrices<GdsEvaluation>(context, book, evaluation.Values, Processor.Actions.CheckBaggageConditionEnum.None, only_without_changes_in_milage_plus_rules: true, pricing.FlightSegmentDescriptors, pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(), avr, false, add_to_book: false);
                        if ((vpricing == null) || (vpricing.Length == 0))
                        {
                            msgs.Add($"PCC: {pricing.PCC} ({await office_info.GetCountryCodeAsync(context, ct)})\nAll evaluation values were filtered.\n\n");
                            continue;
                        }
                        List<GdsEvaluation> diff_eval_with_different_fb = new List<GdsEvaluation>();
                        foreach (var pqPrice in vpricing)
                        {
                            // Values are matched by ControlNumber. A value with no match only adds
                            // a message and does not stop this attempt.
                            var found_pqPrice = pricing_results?.FirstOrDefault(x => pqPrice.ControlNumber == x.ControlNumber);
                            if (found_pqPrice == null)
                            {
                                msgs.Add($"PCC: {pricing.PCC} ({await office_info.GetCountryCodeAsync(context, ct)})\nEvaluation did not return value with same segments and passengers.\n{pqPrice.Display(DisplayFlags.ShowByControlNumber | DisplayFlags.ShowActualFlightSegments | DisplayFlags.ShowFareComponents, 0, " ")}\n\n");
                            }
                            else
                            {
                                // The value is flagged when some fare basis of the stored result
                                // is not found among the fresh value's fare bases. Order is not
                                // checked here.
                                if (!found_pqPrice.FlightSegmentValuedDescriptors.All(x => pqPrice.FlightSegmentValuedDescriptors.Any(z => z.FareBasis == x.FareBasis)))
                                    diff_eval_with_different_fb.Add(pqPrice);
                            }
                        }
                        if (diff_eval_with_different_fb.Count > 0)
                        {
                            msgs.Add($"PCC: {pricing.PCC} ({await office_info.GetCountryCodeAsync(context, ct)})\nEvaluation return values with different fare basises and/or wrong segment statuses.\n{String.Join("\r\n", diff_eval_with_different_fb.Select(x => x.Display(DisplayFlags.ShowByControlNumber | DisplayFlags.ShowActualFlightSegments | DisplayFlags.ShowFareComponents, 0, " ")))}\n\n");
                            continue;
                        }
                        // From here on, the unfiltered evaluation values are what gets stored and
                        // verified.
                        pricing_results = evaluation.Values;
                    }
                    useLastPricing = null;

                    // These are the existing fixed PQs, used only by the non-UAPI branch to delete
                    // old pricing.
                    Travel.DataFabric.GdsFixedPQ[] actuals = pricing.GetActuals(context, book, false).OfType<Travel.DataFabric.GdsFixedPQ>().ToArray();
                    if (InUapiSession)
                    {
                        var functionPricingInfo = new Travelport.DataFabric.Gds.Function.BookingPricingFunction(this);
                        // First throws if no provider reservation matches the pricing answer's
                        // locator, or if no item in the record references it.
                        var providerInfo = Record.ProviderReservationInfo.First(x => x.ProviderReservationLocator == PricingAnswer.PricingAnswerReservationLocatorValue);
                        var uapi_air_reservation = Record.Items.First(x => ((typeBaseAirReservation)x).ProviderReservationInfoRef == providerInfo.Key);
                        var realFlightSegments = book.GetRealFlightSegments(context, false);
                        // This picks existing AirPricingInfo keys, skipping the "Add" and "Apply
                        // Deposit" actions. A key is picked only if its segments rebuild into
                        // exactly the same ordered flight-segment descriptors as this pricing, so
                        // the fare being replaced is removed before the new one is stored.
                        string[]? pricingInfoRefs = uapi_air_reservation?.AirPricingInfo?.Where(api => api.PricingAction != "Add" && api.PricingAction != "Apply Deposit").Where(api => pricing.FlightSegmentDescriptors.SequenceEqual(GdsSession.MakeFlightSegmentBasedOnReservation(context, null, book.FlightSegments, realFlightSegments, api.Segments))).Select(api => api.Key).ToArray();
                        if ((pricingInfoRefs != null) && (pricingInfoRefs.Length > 0))
                        {
                            _logger.Debug("Selected AirPricingInfo for deletion: {Keys}", String.Join("\r\n", pricingInfoRefs));
                            // If the delete fails, storing is skipped for this pricing and the
                            // loop moves on to the next one.
                            if (!await functionPricingInfo.DeletePricingInfoAsync(context, pricingInfoRefs, ct).ConfigureAwait(false))
                            {
                                var office = await office_info.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                                string mm = $"PCC: {pricing.PCC} ({office})\nCannot delete stored fares.\n{LastCommandError}\n\n";
                                msgs.Add(mm);
                                continue;
                            }
                        }

                        if (!await functionPricingInfo.StorePricingInfoAsync(context, Record, this._pricingAnswer, pricing, ct).ConfigureAwait(false))
                        {
                            msgs.Add($"PCC: {pricing.PCC} ({office_info?.GetCountryCode(context)})\nCannot store fares.\n{LastCommandError}\n\n");
                            continue;
                        }
                    }
                    else
                    {
                        DeleteAirPricingInfo(context, actuals, book);
                        // The operation is queued with all passengers of the book, not only the
                        // passengers of this pricing.
                        Operations.Add(new Travelport.DataFabric.Gds.Operation.CreatePricingOperation(
                            pricing_results,
                            _pricingFareTypes,
                            _accountCodes.SplitToArray(), _pricingAnswer,
                            book.GetPassengers(context, false).Select(pax => pax.PaxIndex).ToArray()));
                    }

                    var ores = await this.OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
                    // A failed commit or reread is recorded, but the stored PQs are still checked.
                    if (!ores.Committed || !ores.WasReread)
                    {
                        msgs.Add($"Cannot commit changes and reread reservation.\n{LastCommandError}\n\n");
                    }
                    var lastPQs = book.GetLastPQs(context, false).ToArray<Travel.DataFabric.GdsFixedPQ>();
                    foreach (var gaugeEvaluation in pricing_results)
                    {
                        // Stored PQs are matched to priced values by PricingPaxType, taking the
                        // first PQ of that type.
                        var storedPQ = lastPQs.FirstOrDefault(x => x.PricingPaxType == gaugeEvaluation.PricingPaxType);
                        if (storedPQ == null)
                        {
                            string mm = $"Cannot find created {GdsSession.PqName(GDSType)} for previously priced :\n{gaugeEvaluation.Display(DisplayFlags.ShowByControlNumber | DisplayFlags.ShowActualFlightSegments | DisplayFlags.ShowFareBasis | DisplayFlags.ShowValidatingCarriers, 0, " ")}";
                            msgs.Add(mm);
                            continue;
                        }

                        string origFBs = String.Join(" ", gaugeEvaluation.FlightSegmentValuedDescriptors.Select(x => x.FareBasis));
                        string storedFBs = String.Join(" ", storedPQ.FlightSegmentValuedDescriptors.Select(x => x.FareBasis));
                        // Fare bases are compared as space-joined strings, so order matters: "Y14
                        // YOW" against "YOW Y14" is a mismatch. Unlike every other problem here,
                        // this one makes the call throw at the end.
                        if (origFBs != storedFBs)
                        {
                            string mm = $"Farebasis returned in {GdsSession.PqName(GDSType)} is not the same as the one returned from pricing.\nFrom pricing:\n{gaugeEvaluation.Display(DisplayFlags.ShowByControlNumber | DisplayFlags.ShowActualFlightSegments | DisplayFlags.ShowFareBasis | DisplayFlags.ShowValidatingCarriers, 0, " ")}\n\nFrom {GdsSession.PqName(GDSType)}:\n{storedPQ.Display(DisplayFlags.ShowByControlNumber | DisplayFlags.ShowActualFlightSegments | DisplayFlags.ShowFareBasis | DisplayFlags.ShowValidatingCarriers, 0, " ")}";
                            msgs.Add(mm);
                            needThrow = true;
                        }
                    }
                }
                finally
                {
                    // The loop advances to the next pricing whether this attempt finished, was
                    // skipped by continue or threw.
                    pricing = dPricings.FirstOrDefault();
                    if (pricing != null)
                        dPricings.Remove(pricing);
                }
            }
            // The exception carries the messages from every pricing attempted, not only the
            // mismatch.
            if (needThrow)
                throw new FatalFunctionCallException("Store actual fare", String.Join("\r\n", msgs));
            // Null means that no attempt produced a message.
            return msgs.Count == 0 ? null : String.Join("\r\n", msgs);
        }
    }
}
