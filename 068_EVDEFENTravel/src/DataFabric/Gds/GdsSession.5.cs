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
        public GdsRebookingFact SameRebookSuggested(GdsSegmentRebookList suggestedSegments, GdsRebookingFact[] rebookingFacts)
        {
            // Only segments with changes take part. With none there is nothing to match, so null
            // is returned.
            var segments = suggestedSegments?.Where(x => x.HasChanges).ToArray();
            if (segments == null || segments.Length == 0)
                return null;
            if (rebookingFacts == null || rebookingFacts.Length == 0)
                return null;
            // The newest system fact is checked first, so it wins when several facts match.
            foreach (var fact in rebookingFacts.Where(x => x.IsSystem).OrderByDescending(x => x.Id))
            {
                if (!fact.HasFarebasisChanges)
                    continue;
                // Each changed segment needs a detail with the same origin and destination. Per
                // passenger type, it passes when neither side changes that type; otherwise the new
                // fare bases must be equal. So a fact that changes CHD only matches a segment
                // whose new CHD fare basis is the same.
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
        protected async Task<bool> ContainsExcludedFarebasisAsync(DataContext context, FindBetterValueConditions conditions, GdsEvaluation[] prices, CancellationToken ct)
        {
            if (conditions.ExcludeFarebasisMasks == null || conditions.ExcludeFarebasisMasks.Length == 0)
                return false;

            var checks = new Dictionary<string, Regex>();

            foreach (var price in prices)
            {
                foreach (var descriptor in price.FlightSegmentValuedDescriptors)
                {
                    // A non-empty carrier list limits the check to those carriers. A null or empty
                    // list checks every segment.
                    if (conditions.ExcludeFarebasisCarriers?.Length > 0 && conditions.ExcludeFarebasisCarriers.All(c => descriptor.CarrierCode != c))
                        continue;
                    foreach (var farebasisMask in conditions.ExcludeFarebasisMasks)
                    {
                        Regex farebasisRegex;
                        // Each mask is turned into a regex once and reused across all prices and
                        // segments.
                        if (!checks.TryGetValue(farebasisMask, out var check))
                        {
                            farebasisRegex = new Regex(farebasisMask.WildcardToRegexPattern());
                            checks.Add(farebasisMask, farebasisRegex);
                        }
                        else
                        {
                            farebasisRegex = check;
                        }

                        // The first match is recorded and ends the search, so at most one history
                        // item is written.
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
        protected static FlightSegmentDescriptor[] SegmentTattoosToFlightSegmentDescriptors(GdsFlightSegment[] flightSegments, string[] segmentTattoos)
        {
            if (flightSegments == null || flightSegments.Length==0)
                throw new ArgumentException(nameof(flightSegments));
            // With no tattoos, every segment is returned.
            if (segmentTattoos == null || segmentTattoos.Length == 0)
                return flightSegments.Select(seg => new FlightSegmentDescriptor(seg)).ToArray();

            // The result follows the order of flightSegments, and tattoos with no matching segment
            // are dropped.
            return flightSegments.Where(seg => segmentTattoos.Any(tt => seg.Tattoo == tt)).Select(seg => new FlightSegmentDescriptor(seg)).ToArray(); ;
        }
        public async Task<bool> AcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // A dry run neither marks the booking as changed nor accepts anything.
            if (IsDryRun(context))
                return false;
            // The flag is set before the provider call, so it stays set even when accepting fails.
            BookingChangedParts |= GdsBookingPartEnum.AcceptScheduleChanges;
            ItineraryHistory.ClearFromContext(context);
            var result = await OnAcceptScheduleChangesAsync(context, book, ct).ConfigureAwait(false);
            if (!result)
                return false;
            var delay = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AcceptScChanges);
            if (delay > 0)
            {
                await HistoryItemPauseAfterAcceptingScheduleChanges.RecordAsync(context, this, delay, ct).ConfigureAwait(false);
                // The policy gives seconds and Task.Delay takes milliseconds, so a delay of 5
                // waits 5000 ms.
                await Task.Delay(delay * 1000, ct).ConfigureAwait(false);
                // The history read is forced so the booking reflects the accepted changes. After a
                // pause the result is the re-read outcome, not the accept outcome.
                var reReadResult = await ReReadAsync(context, book, ct,
                    GdsBookingPartEnum.MainPart
                        | GdsBookingPartEnum.Masks
                        | GdsBookingPartEnum.ScheduleChanges
                        | GdsBookingPartEnum.Segments
                        | GdsBookingPartEnum.Ttl
                        | GdsBookingPartEnum.ForceItineraryHistoryRead).ConfigureAwait(false);
                return reReadResult.OK;
            }
            return true;
        }
        /// <summary>
        /// The office is tried in this order: the only listed PCC, the ticketing PCC, the pricing
        /// office if it can ticket, the default PCC, then the first listed PCC. A non-empty PqPccs
        /// list rejects any candidate not in it. Rejections are recorded even when muteHistory is
        /// set.
        /// </summary>
        protected async Task<string> GetPqPccAsync(DataContext context, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, bool muteHistory=false, CancellationToken ct = default)
        {
            // Without a pricing office the listed or default PCC is returned unchecked and nothing
            // is recorded.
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
            // Last resort. With PqPccs {A,B}, ticketing PCC C, an office that cannot ticket and
            // default E, C and E are rejected and A is returned. With no PqPccs the default is
            // never rejected, so this is only reached when a list exists.
            if (pqPcc == null && conditions.PqPccs?.Length > 0)
            {
                pqPcc = conditions.PqPccs[0];
                if (!muteHistory)
                    await HistoryItemGetPriceStoreOfficeFirstSelected.RecordAsync(context, this, pqPcc, ct).ConfigureAwait(false);
            }
            return pqPcc;
        }
        public static GdsSegmentRebookList GetSegmentRebookList(DataContext context, GdsBooking book, string rebookPcc, GdsPQ[] prices, GdsPQ[] lastResults, Dictionary<string, string> dryrunRebooked = null)
        {
            var result = new GdsSegmentRebookList(rebookPcc, book.PNR, book.DepartureCode, book.DestinationCode, book.EndRouteCode);
            var adtPrices = prices.Where(p => PaxTypesComparer.Default.Equals(p.PaxType, "ADT")).ToArray();
            var allSegs = book.GetRealFlightSegments(context);
            foreach (var adtPrice in adtPrices)
            {
                foreach (var segInfo in adtPrice.FlightSegmentValuedDescriptors)
                {
                    // Descriptors without a booking class cannot be rebooked.
                    if (string.IsNullOrWhiteSpace(segInfo.ReservationClassCode))
                        continue;
                    var seg = allSegs.FirstOrDefault(s => segInfo.Equals(s));
                    if (seg == null)
                        continue;
                    // The old fare basis is looked up by departure and arrival only, so a route
                    // flown twice takes the first hit. When lastResults gives nothing, the
                    // booking's last stored PQs are used.
                    var pqsAdt = lastResults?.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"));
                    var oldFarebasisAdt = pqsAdt?.SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    if (string.IsNullOrWhiteSpace(oldFarebasisAdt))
                    {
                        var lastPqs = book.GetLastPQs(context);
                        pqsAdt = lastPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"));
                        oldFarebasisAdt = pqsAdt.Where(pq => pq.FlightSegmentValuedDescriptors != null).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode && si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    }
                    // Several ADT prices can cover the same segment. Only the first entry with the
                    // same old and new ADT fare basis is kept, and CHD and INF are not compared.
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
                    // CHD and INF fare bases come only from prices with the same segments as this
                    // ADT price. They are null when there is none.
                    var priceChd = prices.FirstOrDefault(p => PaxTypesComparer.Default.Equals(p.PaxType, "CHD") && p.SameSegments(adtPrice));
                    var segInfoChd = priceChd?.FlightSegmentValuedDescriptors?.FirstOrDefault(d => d.Equals(segInfo));
                    var priceInf = prices.FirstOrDefault(p => PaxTypesComparer.Default.Equals(p.PaxType, "INF") && p.SameSegments(adtPrice));
                    var segInfoInf = priceInf?.FlightSegmentValuedDescriptors?.FirstOrDefault(d => d.Equals(segInfo));
                    var key = $"{seg.DepartureCode}{seg.ArrivalCode}";
                    // The key joins the departure and arrival codes. A class already applied in a
                    // dry run replaces the segment's own class as the current one.
                    var curLC = (dryrunRebooked?.TryGetValue(key, out var lc) ?? false) ? lc : seg.ReservationClassCode;
                    // The passenger count leaves out infants. The new status falls back to the
                    // segment's current status when the price gives none.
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
            // Rebooks are matched back to real segments by route and departure time rounded to
            // minutes. Unmatched ones sort first. The rest sort by UTC departure, so local times
            // in different zones compare correctly. List.Sort is not stable, so ties may change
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
    }
}
