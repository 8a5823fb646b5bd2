/*
 * Supports repricing and rebooking of a GDS booking: it decides whether suggested segment changes
 * repeat an earlier system rebooking, rejects prices whose fare basis matches an excluded mask,
 * and picks the office (PCC) used to store a price quote. It also accepts schedule changes with an
 * optional pause and re-read, builds the per-segment rebook list from adult prices, and compares
 * penalty rules between stored and proposed pricing. Most decisions are written to the session
 * history in the DataContext, and accepting schedule changes also sets a flag in
 * BookingChangedParts. GetPqPccAsync and GetPqPcc run the same fallback chain, one async and one
 * sync, so a change to one should be mirrored in the other.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Threading;

using EVDEFEN.Guard;
using BelbeRix;

using BrivoLio;
using EVDEFEN.Processor;

using WebLogBase;

using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds.Amadeus.Operations;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Sabre.Operations;
using EVDEFEN.Travel.DataFabric.Gds.Sabre;
using EVDEFEN.Travel.DataFabric.Gds.Amadeus;
using EVDEFEN.Travel.DataFabric.Hotels;
using EVDEFEN.Travel.DataFabric.Tickets;
using EVDEFEN.Travel.DataFabric.Tickets.Operations;
using EVDEFEN.Travel.DataFabric.Gds.Apollo.Operations;

using EVDEFEN.Travel.DictionarySync.GdsDict;
using EVDEFEN.Travel.DataFabric.Gds.Amadeus.Operations.Ticketing;
using EVDEFEN.Travel.DataFabric.Gds.Dacot.Operations;
using EVDEFEN.Travel.DataFabric.Gds.Dacot;
using EVDEFEN.Travel.Gds.Open.Operations;
using EVDEFEN.Travel.DataFabric.Flights;
using EVDEFEN.Travel.Finance.IfrsX;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
    {
        /// <summary>
        /// Returns the newest matching system fact (highest Id first), or null when there are no
        /// changed segments, no facts, or no match. A fact matches only if it has fare basis
        /// changes and every changed segment finds a detail with the same origin and destination
        /// where, for each of ADT, CHD and INF, both sides are unchanged or the new fare bases are
        /// equal. For example, if the detail and the segment both have IsAdtChanged true with "Y1"
        /// and "Y2", the ADT test fails; if only the segment changed ADT to "Y1", the detail's
        /// NewFarebasisAdt must also be "Y1".
        /// </summary>
        public GdsRebookingFact SameRebookSuggested(GdsSegmentRebookList suggestedSegments, GdsRebookingFact[] rebookingFacts)
        {
            // Only segments with HasChanges take part; a null list becomes null here and ends the
            // method on the next check.
            var segments = suggestedSegments?.Where(x => x.HasChanges).ToArray();
            if (segments == null || segments.Length == 0)
                return null;
            if (rebookingFacts == null || rebookingFacts.Length == 0)
                return null;
            foreach (var fact in rebookingFacts.Where(x => x.IsSystem).OrderByDescending(x => x.Id))
            {
                if (!fact.HasFarebasisChanges)
                    continue;
                if (segments.All(seg => fact.Details.Any(x => 
                        (x.Origin == seg.DepartureCode && x.Destination == seg.ArrivalCode)
                        && (((!x.IsAdtChanged && !seg.IsAdtChanged) || x.NewFarebasisAdt == seg.FareBasisNew)
                            && ((!x.IsChdChanged && !seg.IsChdChanged) || x.NewFarebasisChd == seg.FareBasisChdNew)
                            && ((!x.IsInfChanged && !seg.IsInfChanged) || x.NewFarebasisInf == seg.FareBasisInfNew)))))
                {
                    _logger?.Debug("Same rebook fact detected: {@Fact}", fact);
                    return fact;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns true at the first fare basis on any price that matches any excluded mask, after
        /// recording which price, segment and mask caused it; with no masks it returns false at
        /// once. When ExcludeFarebasisCarriers is non-empty, only segments of those carriers are
        /// checked; a null or empty carrier list means every segment is checked.
        /// </summary>
        protected async Task<bool> ContainsExcludedFarebasisAsync(DataContext context, FindBetterValueConditions conditions, GdsEvaluation[] prices, CancellationToken ct)
        {
            if (conditions.ExcludeFarebasisMasks == null || conditions.ExcludeFarebasisMasks.Length == 0)
                return false;

            // Compiled patterns are cached by mask for this call only, so each mask is turned into
            // a Regex once however many segments are checked.
            var checks = new Dictionary<string, Regex>();

            foreach (var price in prices)
            {
                foreach (var descriptor in price.FlightSegmentValuedDescriptors)
                {
                    if (conditions.ExcludeFarebasisCarriers?.Length > 0 && conditions.ExcludeFarebasisCarriers.All(c => descriptor.CarrierCode != c))
                        continue;
                    foreach (var farebasisMask in conditions.ExcludeFarebasisMasks)
                    {
                        Regex farebasisRegex;
                        if (!checks.TryGetValue(farebasisMask, out var check))
                        {
                            farebasisRegex = new Regex(farebasisMask.WildcardToRegexPattern());
                            checks.Add(farebasisMask, farebasisRegex);
                        }
                        else
                        {
                            farebasisRegex = check;
                        }

                        // Segments with no fare basis are skipped rather than tested against the
                        // pattern.
                        if (!string.IsNullOrEmpty(descriptor.FareBasis) && farebasisRegex.IsMatch(descriptor.FareBasis))
                        {
                            await HistoryItemFindBetterValueExcludedFareBasis.RecordAsync(context, this, price, descriptor, farebasisMask, ct).ConfigureAwait(false);
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Throws ArgumentException, with the parameter name as its message, when there are no
        /// segments. A null or empty tattoo list selects every segment; otherwise the result keeps
        /// the input order of segments whose Tattoo is in the list, and tattoos matching no segment
        /// are ignored.
        /// </summary>
        protected static FlightSegmentDescriptor[] SegmentTattoosToFlightSegmentDescriptors(GdsFlightSegment[] flightSegments, string[] segmentTattoos)
        {
            if (flightSegments == null || flightSegments.Length==0)
                throw new ArgumentException(nameof(flightSegments));
            if (segmentTattoos == null || segmentTattoos.Length == 0)
                return flightSegments.Select(seg => new FlightSegmentDescriptor(seg)).ToArray();

            return flightSegments.Where(seg => segmentTattoos.Any(tt => seg.Tattoo == tt)).Select(seg => new FlightSegmentDescriptor(seg)).ToArray(); ;
        }
        /// <summary>
        /// Returns false in dry-run mode without touching the booking or the session state.
        /// </summary>
        public async Task<bool> AcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (IsDryRun(context))
                return false;
            // The change flag and the cleared itinerary history are set before the accept call, so
            // they stay in place even when the accept returns false.
            BookingChangedParts |= GdsBookingPartEnum.AcceptScheduleChanges;
            ItineraryHistory.ClearFromContext(context);
            var result = await OnAcceptScheduleChangesAsync(context, book, ct).ConfigureAwait(false);
            if (!result)
                return false;
            // The pause is counted in seconds; for example a delay of 5 waits 5000 ms, and
            // cancellation through ct ends the wait with an exception instead of a result.
            var delay = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AcceptScChanges);
            if (delay > 0)
            {
                await HistoryItemPauseAfterAcceptingScheduleChanges.RecordAsync(context, this, delay, ct).ConfigureAwait(false);
                await Task.Delay(delay * 1000, ct).ConfigureAwait(false);
                // After the pause the booking is read again, including a forced itinerary history
                // read, and the success of that read becomes the method result instead of the
                // earlier accept result.
                var reReadResult = await ReReadAsync(context, book, ct,
                    GdsBookingPartEnum.MainPart
                        | GdsBookingPartEnum.Masks
                        | GdsBookingPartEnum.ScheduleChanges
                        | GdsBookingPartEnum.Segments
                        | GdsBookingPartEnum.Ttl
                        | GdsBookingPartEnum.ForceItineraryHistoryRead).ConfigureAwait(false);
                return reReadResult.OK;
            }
            // With no pause configured, a successful accept returns true without re-reading.
            return true;
        }
        /// <summary>
        /// Picks the office for storing a price quote. Without office info it returns the first
        /// configured PqPccs entry or DefaultPcc. A single configured entry always wins. Otherwise
        /// it tries the ticketing PCC, then the office itself if it can ticket, then DefaultPcc,
        /// then the first configured entry, and a non-empty PqPccs list acts as an allow-list that
        /// rejects the first three candidates. The result can be null, for example when PqPccs is
        /// null, there is no ticketing PCC, CanTicketing is false and DefaultPcc is null.
        /// </summary>
        protected async Task<string> GetPqPccAsync(DataContext context, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, bool muteHistory=false, CancellationToken ct = default)
        {
            if (pricingOfficeInfo == null)
                return conditions.PqPccs?.FirstOrDefault() ?? conditions.DefaultPcc;

            string pqPcc = null;
            if (conditions.PqPccs?.Length==1)
            {
                pqPcc = conditions.PqPccs[0];
                if (!muteHistory)
                    await HistoryItemGetPriceStoreOfficeRequested.RecordAsync(context, this, pqPcc, ct).ConfigureAwait(false);
                return pqPcc;
            }
            
            if (!string.IsNullOrWhiteSpace(pricingOfficeInfo.TicketingPcc))
            {
                pqPcc = pricingOfficeInfo.TicketingPcc;
                // Rejections are recorded even when muteHistory is true; only the selection
                // entries are muted. Example: PqPccs = [A, B], TicketingPcc = C, OfficeId = B,
                // CanTicketing true: C is rejected here and B is chosen in the next step.
                if (conditions.PqPccs?.Length > 0 && conditions.PqPccs.All(x => x != pqPcc))
                {
                    await HistoryItemGetPriceStoreOfficeRejectSettings.RecordAsync(context, this, pqPcc, pricingOfficeInfo.OfficeId, ct).ConfigureAwait(false);
                    pqPcc = null;
                }
                else
                {
                    if (!muteHistory)
                        await HistoryItemGetPriceStoreOfficeUseTicketing.RecordAsync(context, this, pqPcc, pricingOfficeInfo.OfficeId, ct).ConfigureAwait(false);
                }
            }
            if (pqPcc == null && pricingOfficeInfo.CanTicketing)
            {
                pqPcc = pricingOfficeInfo.OfficeId;
                if (conditions.PqPccs?.Length > 0 && conditions.PqPccs.All(x => x != pqPcc))
                {
                    await HistoryItemGetPriceStoreOfficeRejectNotListed.RecordAsync(context, this, pqPcc, ct).ConfigureAwait(false);
                    pqPcc = null;
                }
                else
                {
                    if (!muteHistory)
                        await HistoryItemGetPriceStoreOfficePricingSelected.RecordAsync(context, this, pqPcc, ct).ConfigureAwait(false);
                }
            }
            if (pqPcc == null)
            {
                pqPcc = conditions.DefaultPcc;
                if (conditions.PqPccs?.Length > 0 && conditions.PqPccs.All(x => x != pqPcc))
                {
                    await HistoryItemGetPriceStoreOfficeRejectDefault.RecordAsync(context, this, pqPcc, pricingOfficeInfo.OfficeId, ct).ConfigureAwait(false);
                    pqPcc = null;
                }
                else
                {
                    if (!muteHistory)
                        await HistoryItemGetPriceStoreOfficeDefaultSelected.RecordAsync(context, this, pqPcc, pricingOfficeInfo.OfficeId, ct).ConfigureAwait(false);
                }
            }
            // Reached only when every earlier candidate was rejected or missing and an allow-list
            // exists, so the first allowed office is used without further checks.
            if (pqPcc == null && conditions.PqPccs?.Length > 0)
            {
                pqPcc = conditions.PqPccs[0];
                if (!muteHistory)
                    await HistoryItemGetPriceStoreOfficeFirstSelected.RecordAsync(context, this, pqPcc, ct).ConfigureAwait(false);
            }
            return pqPcc;
        }
        /// <summary>
        /// Builds one rebook entry per adult price segment that has a booking class and matches a
        /// real flight segment of the booking. Old fare bases for ADT, CHD and INF come from
        /// lastResults by departure and arrival code, falling back to the booking's last stored PQs
        /// when none is found there. New CHD and INF fare bases come from the child and infant
        /// prices that cover the same segments as the adult price. Entries are then sorted by
        /// segment departure time in UTC.
        /// </summary>
        public static GdsSegmentRebookList GetSegmentRebookList(DataContext context, GdsBooking book, string rebookPcc, GdsPQ[] prices, GdsPQ[] lastResults, Dictionary<string, string> dryrunRebooked = null)
        {
            var result = new GdsSegmentRebookList(rebookPcc, book.PNR, book.DepartureCode, book.DestinationCode, book.EndRouteCode);
            // Only adult prices drive the list; child and infant prices are looked up against each
            // adult price further down.
            var adtPrices = prices.Where(p => PaxTypesComparer.Default.Equals(p.PaxType, "ADT")).ToArray();
            var allSegs = book.GetRealFlightSegments(context);
            foreach (var adtPrice in adtPrices)
            {
                foreach (var segInfo in adtPrice.FlightSegmentValuedDescriptors)
                {
                    if (string.IsNullOrWhiteSpace(segInfo.ReservationClassCode))
                        continue;
                    var seg = allSegs.FirstOrDefault(s => segInfo.Equals(s));
                    if (seg == null)
                        continue;
                    // A null lastResults leaves the old fare basis null, which sends the lookup to
                    // the stored PQs below.
                    var pqsAdt = lastResults?.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"));
                    var oldFarebasisAdt = pqsAdt?.SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    if (string.IsNullOrWhiteSpace(oldFarebasisAdt))
                    {
                        var lastPqs = book.GetLastPQs(context);
                        pqsAdt = lastPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"));
                        oldFarebasisAdt = pqsAdt.Where(pq => pq.FlightSegmentValuedDescriptors != null).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    }
                    // An entry repeated by another adult price is skipped when the same segment
                    // already has the same old and new adult fare basis; child and infant fare
                    // bases are not part of this test.
                    if (result.Any(x=> segInfo.Equals(x) && x.FareBasisOld == oldFarebasisAdt && x.FareBasisNew == segInfo.FareBasis))
                        continue;
                    var pqsChd = lastResults?.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD"));
                    var oldFarebasisChd = pqsChd?.SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    if (string.IsNullOrWhiteSpace(oldFarebasisChd))
                    {
                        var lastPqs = book.GetLastPQs(context);
                        pqsChd = lastPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD"));
                        oldFarebasisChd = pqsChd.Where(pq => pq.FlightSegmentValuedDescriptors != null).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    }
                    var pqsInf = lastResults?.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF"));
                    var oldFarebasisInf = pqsInf?.SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    if (string.IsNullOrWhiteSpace(oldFarebasisInf))
                    {
                        var lastPqs = book.GetLastPQs(context);
                        pqsInf = lastPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF"));
                        oldFarebasisInf = pqsInf.Where(pq => pq.FlightSegmentValuedDescriptors != null).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    }
                    var priceChd = prices.FirstOrDefault(p => PaxTypesComparer.Default.Equals(p.PaxType, "CHD") && p.SameSegments(adtPrice));
                    var segInfoChd = priceChd?.FlightSegmentValuedDescriptors?.FirstOrDefault(d => d.Equals(segInfo));
                    var priceInf = prices.FirstOrDefault(p => PaxTypesComparer.Default.Equals(p.PaxType, "INF") && p.SameSegments(adtPrice));
                    var segInfoInf = priceInf?.FlightSegmentValuedDescriptors?.FirstOrDefault(d => d.Equals(segInfo));
                    // The key joins the two codes, so departure AAA and arrival BBB give "AAABBB";
                    // two segments with the same city pair share one key in dryrunRebooked.
                    var key = $"{seg.DepartureCode}{seg.ArrivalCode}";
                    // In dry-run mode a class already set for this key replaces the booked class
                    // as the current class.
                    var curLC = (dryrunRebooked?.TryGetValue(key, out var lc) ?? false) ? lc : seg.ReservationClassCode;
                    // The seat count passed in is the number of non-infant passengers; StatusNew
                    // takes the price status and keeps the current segment status when the price
                    // has none.
                    var rebook = new GdsSegmentRebook(
                        seg.SegmentNumber,
                        seg.Tattoo,
                        seg.DepartureCode,
                        seg.DepartureDateTime,
                        seg.ArrivalCode,
                        seg.ArrivalDateTime,
                        curLC,
                        segInfo.ReservationClassCode,
                        seg.FlightNumber,
                        seg.MarketingCarrierCode,
                        book.GetPassengers(context).Count(p => !p.IsInfant),
                        seg.Status,
                        oldFarebasisAdt, segInfo.FareBasis,
                        oldFarebasisChd, segInfoChd?.FareBasis,
                        oldFarebasisInf, segInfoInf?.FareBasis,
                        adtPrice?.PaxType, priceChd?.PaxType, priceInf?.PaxType) { StatusNew = segInfo.StatusCode ?? seg.Status };
                    result.Add(rebook);
                }
            }
            //предварительно отсортируем по дате вылета
            var allSegments = allSegs;
            // Each entry is matched back to a booking segment by codes and departure time rounded
            // to minutes; entries with no match sort before matched ones, and matched ones compare
            // by UTC departure. List.Sort is not stable, so entries that compare equal may change
            // order.
            result.Sort((s1, s2) =>
            {
                var seg1 = allSegments.FirstOrDefault(x => x.DepartureCode == s1.DepartureCode && x.ArrivalCode == s1.ArrivalCode && x.DepartureDateTime.RoundToMinutes() == s1.DepartureTime.RoundToMinutes());
                var seg2 = allSegments.FirstOrDefault(x => x.DepartureCode == s2.DepartureCode && x.ArrivalCode == s2.ArrivalCode && x.DepartureDateTime.RoundToMinutes() == s2.DepartureTime.RoundToMinutes());
                if (seg1 == null && seg2 != null)
                    return -1;
                if (seg1 != null && seg2 == null)
                    return 1;
                if (seg1 == null && seg2 == null)
                    return 0;
                return seg1.GetDepartureDateTimeUtc(context).CompareTo(seg2.GetDepartureDateTimeUtc(context));
            }
            );
            return result;
        }

        /// <summary>
        /// Sync form of GetPqPccAsync with the same fallback order, allow-list checks and history
        /// entries; the two should be kept in step.
        /// </summary>
        protected string GetPqPcc(DataContext context, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, bool muteHistory = false)
        {
            if (pricingOfficeInfo == null)
            {
                return conditions.PqPccs?.FirstOrDefault() ?? conditions.DefaultPcc;
            }

            string pqPcc = null;

            if (conditions.PqPccs?.Length == 1)
            {
                pqPcc = conditions.PqPccs[0];
                if (!muteHistory) HistoryItemGetPriceStoreOfficeRequested.Record(context, this, pqPcc);
            }
            else
            {
                // 1) Tickerting

                if (!string.IsNullOrWhiteSpace(pricingOfficeInfo.TicketingPcc))
                {
                    pqPcc = pricingOfficeInfo.TicketingPcc;

                    if (conditions.PqPccs?.Length > 0 && conditions.PqPccs.All(x => x != pqPcc))
                    {
                        HistoryItemGetPriceStoreOfficeRejectSettings.Record(context, this, pqPcc, pricingOfficeInfo.OfficeId);
                        pqPcc = null;
                    }
                    else
                    {
                        if (!muteHistory) HistoryItemGetPriceStoreOfficeUseTicketing.Record(context, this, pqPcc, pricingOfficeInfo.OfficeId);
                    }
                }

                // 2) Default

                if (pqPcc == null && pricingOfficeInfo.CanTicketing)
                {
                    pqPcc = pricingOfficeInfo.OfficeId;

                    if (conditions.PqPccs?.Length > 0 && conditions.PqPccs.All(x => x != pqPcc))
                    {
                        HistoryItemGetPriceStoreOfficeRejectNotListed.Record(context, this, pqPcc);
                        pqPcc = null;
                    }
                    else
                    {
                        if (!muteHistory) HistoryItemGetPriceStoreOfficePricingSelected.Record(context, this, pqPcc);
                    }
                }

                // 3) PQs

                if (pqPcc == null)
                {
                    pqPcc = conditions.DefaultPcc;

                    if (conditions.PqPccs?.Length > 0 && conditions.PqPccs.All(x => x != pqPcc))
                    {
                        HistoryItemGetPriceStoreOfficeRejectDefault.Record(context, this, pqPcc, pricingOfficeInfo.OfficeId);
                        pqPcc = null;
                    }
                    else
                    {
                        if (!muteHistory) HistoryItemGetPriceStoreOfficeDefaultSelected.Record(context, this, pqPcc, pricingOfficeInfo.OfficeId);
                    }
                }

                // 4) First

                if (pqPcc == null && conditions.PqPccs?.Length > 0)
                {
                    pqPcc = conditions.PqPccs[0];
                    if (!muteHistory) HistoryItemGetPriceStoreOfficeFirstSelected.Record(context, this, pqPcc);
                }
            }

            return pqPcc;
        }

        /// <summary>
        /// For every category and condition pair, compares the original penalties with the proposed
        /// ones and adds a limitation when the proposal is stricter. Pairs with no original entries
        /// are skipped, and so are pairs where the original forbids the change. A limitation is
        /// added when the proposal has no entries for a pair the original allows, when the proposal
        /// forbids what the original allows, or when the original is penalty-free and the proposal
        /// is not. Otherwise the largest entries are compared using GdsPenalty's own ordering. Both
        /// arrays must be non-null.
        /// </summary>
        public static GdsPenaltyLimitation[] ComparePenalties(GdsPenalty[] original, GdsPenalty[] proposed)
        {
            var rc = new List<GdsPenaltyLimitation>();

            foreach (var penaltyCategory in (PenaltyCategoryEnum[])Enum.GetValues(typeof(PenaltyCategoryEnum)))
            {
                foreach (var penaltyCondition in (PenaltyConditionEnum[])Enum.GetValues(typeof(PenaltyConditionEnum)))
                {
                    // Several entries can share one category and condition, so each side is
                    // handled as a set.
                    var porig = original.Where(x => x.PenaltyCategory == penaltyCategory && x.PenaltyCondition == penaltyCondition).ToArray();
                    var pprop = proposed.Where(x => x.PenaltyCategory == penaltyCategory && x.PenaltyCondition == penaltyCondition).ToArray();

                    if (porig.Length == 0)
                    {
                        // Оригинал не содержит информацию о штрафах - не сравниваем
                    }
                    else if (porig.Length == 0 && pprop.Any(x => x.PenaltyType != PenaltyTypeEnum.PossibleWithoutPenalty))
                    {
                        // Оригинал разрешает изменения без штрафа
                        // Предложенный вариант запрещает без штрафа либо вообще нельзя
                        rc.Add(new GdsPenaltyLimitation(null, pprop.First(x => x.PenaltyType != PenaltyTypeEnum.PossibleWithoutPenalty)));
                    }
                    else if (pprop.Length == 0 && porig.Any(x => x.PenaltyType != PenaltyTypeEnum.Impossible))
                    {
                        // Оригинал разрешает изменения с любым штрафом (в том числе без штрафа)
                        // Предложенный вариант вообще запрещает такие изменения
                        rc.Add(new GdsPenaltyLimitation(porig.First(x => x.PenaltyType != PenaltyTypeEnum.Impossible), null));
                    }
                    else
                    {
                        if (porig.Any(x => x.PenaltyType == PenaltyTypeEnum.Impossible))
                        {
                            // Оригинал запрещает любые такие изменения - не сравниваем
                            continue;
                        }
                        // Example: an original Change/BeforeDeparture entry with a fee and a
                        // proposed entry marked Impossible give a limitation pairing the first
                        // original entry with that proposed entry.
                        if (porig.All(x => x.PenaltyType != PenaltyTypeEnum.Impossible) && pprop.Any(x => x.PenaltyType == PenaltyTypeEnum.Impossible))
                        {
                            // По оригиналу штраф возможен, по предложенному - нельзя
                            rc.Add(new GdsPenaltyLimitation(porig.First(), pprop.First(x => x.PenaltyType == PenaltyTypeEnum.Impossible)));
                        }
                        else if (porig.All(x => x.PenaltyType == PenaltyTypeEnum.PossibleWithoutPenalty) && pprop.Any(x => x.PenaltyType != PenaltyTypeEnum.PossibleWithoutPenalty))
                        {
                            // По оригиналу штрафа нет, по предложенному - есть
                            rc.Add(new GdsPenaltyLimitation(porig.First(), pprop.First(x => x.PenaltyType != PenaltyTypeEnum.PossibleWithoutPenalty)));
                        }
                        else
                        {
                            // Max and the > test rely on the comparison defined by GdsPenalty;
                            // equal maxima add nothing.
                            var m1 = porig.Max();
                            var m2 = pprop.Max();
                            if (m2 > m1) rc.Add(new GdsPenaltyLimitation(m1, m2));
                        }
                    }
                }
            }

            return rc.ToArray();
        }

        /// <summary>
        /// Returns true at once when none of the four penalty checks is enabled. For each evaluated
        /// price, the original penalties come from stored PQs covering the same segments that share
        /// at least one passenger with the price. Those are compared with the price's penalties,
        /// and the result is recorded for every price. The method returns false at the first price
        /// whose limitations fall in an enabled check, tested in the order change before departure,
        /// change after, refund before, refund after; limitations in checks that are off are
        /// ignored.
        /// </summary>
        protected bool CheckPenalties(DataContext context, GdsBooking book, IGdsPricing pricing, FindBetterValueConditions conditions, GdsEvaluation[] prices)
        {
            var pqs = book.GetLastPQs(context, false);
            var isCheck = conditions.CheckChangeBeforeDeparturePenalty ||
                          conditions.CheckChangeAfterDeparturePenalty ||
                          conditions.CheckRefundBeforeDeparturePenalty ||
                          conditions.CheckRefundAfterDeparturePenalty;
            if (!isCheck) return true;

            foreach (var price in prices)
            {
                var q = pqs.Where(x => x.SameSegments(price.FlightSegmentValuedDescriptors) && x.HasOneOfPaxes(price.PaxIndexes)).ToArray();
                // Stored PQs without penalties add nothing, so a price with no matching stored
                // penalties yields no limitations and passes.
                var orig = q.Where(x=>x.Penalties != null).SelectMany(x =>x.Penalties ?? Array.Empty<GdsPenalty>()).ToArray();
                var prop = price.Penalties ?? Array.Empty<GdsPenalty>();
                var comp = ComparePenalties(orig, prop);
                // The country code comes from the office info for the pricing PCC and is null when
                // that office is not found.
                var CountryCode = GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC, false)?.GetCountryCode(context);
                HistoryItemFindBetterValuePenaltyCheckResults.Record(context, this, pricing.PCC, CountryCode, comp);
                // The comparison is recorded before this point, so prices that pass still leave a
                // history entry.
                if (comp.Length == 0) continue;

                if (conditions.CheckChangeBeforeDeparturePenalty)
                {
                    var pr = comp.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture).ToArray();
                    if (pr.Length > 0)
                    {
                        HistoryItemFindBetterValueNoChangeBeforeDeparture.Record(context, this, pricing.PCC,CountryCode, pr);
                        return false;
                    }
                }

                if (conditions.CheckChangeAfterDeparturePenalty)
                {
                    var pr = comp.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture).ToArray();
                    if (pr.Length > 0)
                    {
                        HistoryItemFindBetterValueNoChangeAfterDeparture.Record(context, this, pricing.PCC, CountryCode, pr);
                        return false;
                    }
                }

                if (conditions.CheckRefundBeforeDeparturePenalty)
                {
                    var pr = comp.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Refund && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture).ToArray();
                    if (pr.Length > 0)
                    {
                        HistoryItemFindBetterValueNoRefundBeforeDeparture.Record(context, this, pricing.PCC, CountryCode, pr);
                        return false;
                    }
                }

                if (conditions.CheckRefundAfterDeparturePenalty)
                {
                    var pr = comp.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Refund && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture).ToArray();
                    if (pr.Length > 0)
                    {
                        HistoryItemFindBetterValueNoRefundAfterDeparture.Record(context, this, pricing.PCC, CountryCode, pr);
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
