/*
 * Commits the actual price quotes (PQs) for a booking after repricing and returns null on success
 * or an error text. It asks the session to store actual costs, rereads the booking's last quotes,
 * and stamps and saves each new one matched to a pricing. If some passenger and segment
 * combinations still lack a quote it retries once. It then merges the new quotes with the existing
 * ones and, when tickets are to be voided, records price drops as rebooking facts in the
 * optimization data. Finally it commits results to each pricing, saves the booking and drops
 * pricing objects from the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Software;
using EVDEFEN.Tasks;
using WebLogBase;
using EVDEFEN.Travel.DataFabric.Gds.Abstract;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.ThridPartyServices.WorldSpan;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Travel.DataFabric.Gds.Rest;
using Serilog;
using EVDEFEN.Travel.DataFabric.Gds.Catalogs;
using LoggedHttp;
using EVDEFEN.Travel.DataFabric.Crs.PinnacleGalileoApi;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.DataFabric.Crs.PinnacleGalileoApi.DTO;
using System.Text.Json;

namespace EVDEFEN.Travel.DataFabric.Gds;

#nullable enable

public abstract partial class GdsSession
{
    public virtual async Task<string?> FixBooking(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds, string[]? ticketNumbersToVoid, GdsEvaluation[]? alternativePrices, EVDEFEN.Processor.WF.SchemeInstance instance, CancellationToken ct)
    {
        // A closed session has no SessionData, so processing stops before anything is stored.
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");
        // Quotes as they were before storing; they are the baseline for dropping unchanged quotes
        // and for the profit calculation.
        var lastPqsOld = book.GetLastPQs(context)
            .Select(v => v.CloneViaJson())
            .ToArray();
        // Counts passes through the loop; from the second pass on, true is passed to
        // OnStoreActualCostsAsync, and a second pass that still misses combinations returns, so
        // there are at most two passes.
        var duplicateCount = 0;
        GdsFixedPQ[] lastPqs;
        List<GdsFixedPQ> lastPqsActive;
        while (true)
        {
            duplicateCount++;
            // Both flags are raised before every store, including the retry.
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
            var s = await OnStoreActualCostsAsync(context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid, duplicateCount > 1, ct).ConfigureAwait(false);
            // A non-blank result from the store step is an error message and is returned
            // unchanged.
            if (!string.IsNullOrWhiteSpace(s))
                return s;
            // One timestamp per pass, shared by every quote stamped in it.
            var moment = UnitTestHelpers.UtcNow;
            lastPqs = book.GetLastPQs(context);
            if (lastPqs.Length == 0)
                return "Actual " + PqName(GDSType) + " not created.";
            // The active list starts with all last quotes; any that match a quote from before the
            // store are removed, so only new quotes are stamped and saved.
            lastPqsActive = lastPqs.ToList();
            foreach (var oldLastPq in lastPqsOld)
            {
                var same = lastPqsActive.FirstOrDefault(v2 => v2.Same(oldLastPq));
                // For Eltatra the duplicate is kept, only logged, so the quote keeps its
                // original creation time.
                if (same != null && GDSType.IsEltatraGds())
                {
                    _logger.Information("Exist PQ duplicate ignored because of PQ's creation time for not to be changed after is not applyed (ignored) to NDC order");
                }
                else
                {
                    if (same != null)
                        lastPqsActive.Remove(same);
                }
            }
            // Every passenger/segment combination the pricings need; each matched quote removes
            // what it covers, and whatever remains has no quote.
            var alternativesCombinations = PaxOnSegment.GetAllCombinations(context, pricings);
            foreach (var pq in lastPqsActive)
            {
                // Pricing and quote are matched by their segments and passengers.
                var pricing = pricings.FirstOrDefault(v => pq.SameSegments(v.FlightSegmentDescriptors) && pq.HasOnlyPaxesFrom(v.Paxes));
                // A quote with no matching pricing is neither stamped nor saved and does not
                // reduce the missing combinations, but it still goes into the merged list below.
                if (pricing == null)
                    continue;
                alternativesCombinations.RemoveAll(pq.Has);
                // An existing creation time is kept unless it is missing or falls exactly at
                // 00:00:00, which is then replaced by this pass's timestamp.
                if (pq.CreatedUtc==null || pq.CreatedUtc.Value.TimeOfDay==TimeSpan.Zero)
                    pq.CreatedUtc = moment;
                pq.CreatedByDaemon = true;
                pq.Status = GdsPQStatusEnum.Active;
                if (!string.IsNullOrWhiteSpace(pricing.PCC))
                {
                    // Update
                    pq.PCC = pricing.PCC;
                }
                // The office is looked up only for a known PCC; without an office or home city,
                // Created becomes null.
                var officeInfo = string.IsNullOrWhiteSpace(pq.PCC)
                    ? null
                    : await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pq.PCC, false, ct).ConfigureAwait(false);
                var place = officeInfo == null ? null : await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
                pq.Created = place?.UtcToLocalTime(context, moment);
                // A matching alternative evaluation supplies an extra total for comparison;
                // without one, AlternativeTotal is left as it was.
                var alternative = alternativePrices?.FirstOrDefault(v => v.SameSegments(pq) && v.SamePaxes(pq));
                if (alternative != null)
                    pq.AlternativeTotal = alternative.Total;
                // An index of 0 leaves the stored pricing id unchanged.
                if (pricing.Index != 0)
                    pq.GdsPricingId = pricing.Index;
                if ((GDSType == GdsEnum.Worldspan || GDSType == GdsEnum.Apollo))
                {
                    // Brand data is copied per segment number; segments with a blank brand code or
                    // no matching quote segment are skipped.
                    foreach (var segmentDescriptor in pricing.FlightSegmentDescriptors)
                    {
                        if (string.IsNullOrWhiteSpace(segmentDescriptor.PricingBrandCode))
                            continue;
                        var flightSegmentValuedDescriptor = pq.FlightSegmentValuedDescriptors.FirstOrDefault(v => v.SegmentNumber == segmentDescriptor.SegmentNumber);
                        if (flightSegmentValuedDescriptor == null)
                            continue;
                        flightSegmentValuedDescriptor.BrandCode = segmentDescriptor.PricingBrandCode;
                        flightSegmentValuedDescriptor.BrandCodeMatched = segmentDescriptor.BrandCodeMatched;
                        flightSegmentValuedDescriptor.BrandCodeProbe = segmentDescriptor.BrandCodeProbe;
                    }
                }
                // Saved with the booking's edit mode.
                await pq.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
            }
            // First pass with gaps: the history entry is recorded with true and the store is
            // repeated; second pass: it is recorded with false and its title is returned as the
            // error.
            if (alternativesCombinations.Count > 0)
            {
                if (duplicateCount < 2)
                {
                    HistoryItemNotAllPqsCreated.Record(context, this, true, alternativesCombinations.ToArray(), await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false));
                    continue;
                }
                {
                    var itemNotAllPqsCreated = HistoryItemNotAllPqsCreated.Record(context, this, false, alternativesCombinations.ToArray(), await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false));
                    return itemNotAllPqsCreated.GetTitle(context);
                }
            }
            // Every combination is covered, so the loop ends.
            break;
        }
        // The merged list holds the new active quotes first, then current quotes not already
        // present; for Worldspan a match needs only the same segments and passengers, for other
        // systems Same is used.
        var currentPqs = book.GetPQs(context);
        var lastPqsNew = new List<GdsFixedPQ>();
        lastPqsNew.AddRange(lastPqsActive);
        foreach (var pq in currentPqs)
        {
            if (GDSType == GdsEnum.Worldspan)
            {
                if (lastPqsNew.Any(v => v.SameSegments(pq) && v.SamePaxes(pq)))
                    continue;
            }
            else
            {
                if (lastPqsNew.Any(v => v.Same(pq)))
                    continue;
            }
            lastPqsNew.Add(pq);
        }
        book.SetPQs(context, lastPqsNew);
        _logger.Debug("Committed new {PqName}s:\n{Pqs}\n\nticketNumbersToVoid: {TicketNumbersToVoid}", PqName(GDSType), GdsPqHelper.Display(lastPqsActive, GdsPQ.DisplayFlags.All), ticketNumbersToVoid != null && ticketNumbersToVoid.Length != 0 ? string.Join(",", ticketNumbersToVoid) : null);
        // Profit is computed only when tickets are to be voided: old grand total minus new, e.g.
        // 500 before and 420 after gives 80. lastPqs comes from the last pass and still includes
        // quotes dropped as unchanged.
        var commitProfit = ticketNumbersToVoid != null && ticketNumbersToVoid.Length != 0
            ? GdsPqHelper.CleanGrandTotal(lastPqsOld) - GdsPqHelper.CleanGrandTotal(lastPqs)
            : MoneyValue.Empty;
        _logger.Debug("CommitProfit={CommitProfit}", commitProfit.ToMoneyString(MoneyStyles.ShortStyle));
        var segments = book.GetRealFlightSegments(context);
        // Only the first optimization data object in the context is used, and it may be absent.
        var bopt = context.GetObjects<GdsBookingOptimizationData>().FirstOrDefault();
        bopt?.ApplyActualValues(context, book, lastPqs.ToArray<GdsPQ>());
        var rebookingFacts = new List<GdsRebookingFact>();
        foreach (var pricing in pricings)
        {
            // A pricing without matching new quotes is skipped and gets no committed results.
            var pqs = lastPqs.Where(v => v.SameSegments(pricing.FlightSegmentDescriptors) && v.HasOnlyPaxesFrom(pricing.Paxes)).ToArray();
            if (pqs.Length == 0)
                continue;
            GdsRebookingFact? rebookingFact = null;
            // A rebooking fact is created only when optimization data exists, the overall profit
            // is nonzero, old quotes exist for this pricing and the pricing's own profit is
            // nonzero.
            if (bopt == null)
            {
                _logger.Debug("No optimization data");
            }
            else if (!commitProfit.IsZero)
            {
                var oldPqs = lastPqsOld.Where(v => v.SameSegments(pricing.FlightSegmentDescriptors) && v.HasOnlyPaxesFrom(pricing.Paxes)).ToArray();
                if (oldPqs.Length == 0)
                {
                    _logger.Debug("No oldPqs");
                }
                else
                {
                    var pricingProfit = GdsPqHelper.CleanGrandTotal(oldPqs) - GdsPqHelper.CleanGrandTotal(pqs);
                    if (pricingProfit.IsZero)
                    {
                        _logger.Debug("pricingProfit is zero: {OldTotal} - {ActTotal}", GdsPqHelper.CleanGrandTotal(oldPqs), GdsPqHelper.CleanGrandTotal(pqs));
                    }
                    else
                    {
                        // Signature and PCCs come from the first new and first old quote.
                        rebookingFact = new GdsRebookingFact(book.Id, UnitTestHelpers.UtcNow, pricingProfit, pricing.GetPassengers(context, book), pqs[0].Signature, true, pqs[0].PCC, IsAlienPcc(context, pqs[0].PCC, oldPqs[0].PCC), oldPqs[0].PCC, instance.GuidId, null);
                        foreach (var seg in pricing.FlightSegmentDescriptors)
                        {
                            // SegmentNumber
                            var fodCn = oldPqs.First().FlightSegmentValuedDescriptors.FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber);
                            var tatCn = pqs.First().FlightSegmentValuedDescriptors.FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber);
                            var fodCnel = oldPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber)?.FareBasis;
                            var tatCnel = pqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber)?.FareBasis;
                            var fodCchd = oldPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber)?.FareBasis;
                            var tatCchd = pqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber)?.FareBasis;
                            var fodCinf = oldPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber)?.FareBasis;
                            var tatCinf = pqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(v => v.SegmentNumber == seg.SegmentNumber)?.FareBasis;
                            var b1 = fodCn != null ? fodCn.ReservationClassCode : "-";
                            var b2 = tatCn?.ReservationClassCode ?? "-";
                            if (b1 != b2 || fodCnel != tatCnel || fodCchd != tatCchd || fodCinf != tatCinf)
                                rebookingFact.AddDetail(tatCn?.GetTattoo(segments), fodCn?.GetTattoo(segments), seg.SegmentNumber, seg.DepartureDate, seg.CarrierCode, seg.FlightNumber, seg.DepartureCode, seg.ArrivalCode, b1, b2, tatCn?.StatusCode, fodCnel, tatCnel, fodCchd, tatCchd, fodCinf, tatCinf);
                        }
                        rebookingFacts.Add(rebookingFact);
                    }
                }
            }
            // Results are committed even without a fact, using the first quote's creation time or
            // the current time.
            pricing.SetCommittedResults(context, GDSType, pqs[0].CreatedUtc ?? UnitTestHelpers.UtcNow, pqs.ToArray(), rebookingFact, null);
            await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);
        }
        // Facts are only added when optimization data was found, so bopt is set here.
        if (rebookingFacts.Count > 0)
        {
            await bopt!.AddPricingBeforeVoidIncreaseAsync(context, book, instance, rebookingFacts, "Creating new " + PqName(GDSType) + " for guarantees until ticket void.", ct).ConfigureAwait(false);
            bopt.FixPreviousCosts(context, GDSType);
            await bopt.SaveAsync(context, true, ct).ConfigureAwait(false);
        }
        await book.SaveAsync(context, true, ct).ConfigureAwait(false);
        // The pricing objects are removed only after the pricings and the booking are saved, so a
        // later step cannot pick up these pricings from the context.
        context.RemoveAll(typeof(GdsPricingSolution));
        context.RemoveAll(typeof(GdsCombinedPricing));
        context.RemoveAll(typeof(GdsPricing));
        return null;
    }
}
