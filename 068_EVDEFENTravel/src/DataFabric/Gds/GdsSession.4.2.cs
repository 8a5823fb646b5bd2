/*
 * Helpers for a GDS booking session, covering segment selection, schedule-change acceptance,
 * choice of the office that stores a price quote, building a rebooking plan, and checking fare
 * penalties. GetSegmentRebookList turns new adult prices and previous quotes into a sorted list of
 * per-segment booking-class and fare-basis changes. CheckPenalties feeds the booking's last quotes
 * and each proposed price into ComparePenalties and rejects the whole proposal on the first
 * enabled category that got worse. GetPqPcc and the penalty checks record their decisions as
 * history items against the session and context, so callers can later trace why an office or fare
 * was chosen or refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Common;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Pricing;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
    {
        /// <summary>
        /// Maps segments to descriptors, keeping only those whose tattoo is listed; the output
        /// follows segment order, and a tattoo listed twice still yields one descriptor.
        /// </summary>
        protected static FlightSegmentDescriptor[] SegmentTattoosToFlightSegmentDescriptors(GdsFlightSegment[] flightSegments, string[] segmentTattoos)
        {
            // A null or empty segment array is an error, and the parameter name is passed as the
            // exception message.
            if (flightSegments == null || flightSegments.Length==0) throw new ArgumentException(nameof(flightSegments));

            // No tattoo filter means every segment is taken.
            if (segmentTattoos == null || segmentTattoos.Length == 0) return flightSegments.Select(seg => new FlightSegmentDescriptor(seg)).ToArray();

            return flightSegments.Where(seg => segmentTattoos.Any(tt => seg.Tattoo == tt)).Select(seg => new FlightSegmentDescriptor(seg)).ToArray();
        }

        /// <summary>
        /// Returns false in dry-run mode without marking the booking as changed or clearing
        /// history; otherwise the change flag is set and itinerary history is cleared before the
        /// work is delegated.
        /// </summary>
        public Task<Boolean> AcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (IsDryRun(context)) return Task.FromResult(false);

            // The flag is OR-ed into the shared BookingChangedParts mask, so earlier change marks
            // are kept.
            BookingChangedParts |= GdsBookingPartEnum.AcceptScheduleChanges;

            ItineraryHistory.ClearFromContext(context);

            return OnAcceptScheduleChangesAsync(context, book, ct);
        }

        /// <summary>
        /// Chooses the office code for storing the price quote, trying the ticketing office, then
        /// the pricing office, then the default, then the first allowed code, each tested against
        /// the PqPccs whitelist. For example, with PqPccs ["A","B"], TicketingPcc "C" and a
        /// ticketing-capable office "B", "C" is rejected and "B" is returned. Rejections are
        /// recorded even when muteHistory is set, while the selection records are not. The
        /// conditions argument is always read, so it must not be null.
        /// </summary>
        protected string GetPqPcc(DataContext context, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, bool muteHistory = false)
        {
            if (pricingOfficeInfo == null)
            {
                // Without office info the whitelist's first entry wins, falling back to
                // DefaultPcc, and nothing is recorded.
                return conditions.PqPccs?.FirstOrDefault() ?? conditions.DefaultPcc;
            }

            string pqPcc = null;

            // A single-entry whitelist is taken as is, skipping the office checks.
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

                    // An empty or missing whitelist accepts any candidate; a non-empty one rejects
                    // any code not in it.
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
                    // DefaultPcc may itself be null; if the whitelist is non-empty, such a value
                    // is rejected like any unlisted code.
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
        /// Builds one rebook entry per adult-priced segment that has a booking class and matches a
        /// real booking segment. Each entry pairs the old fare basis per passenger type, taken from
        /// lastResults or else from the booking's stored quotes, with the new fare basis from the
        /// matching child and infant prices. It then orders entries by departure.
        /// </summary>
        public static GdsSegmentRebookList GetSegmentRebookList(DataContext context, GdsBooking book, string rebookPcc, GdsPQ[] prices, GdsPQ[] lastResults, Dictionary<string, string> dryrunRebooked = null)
        {
            GdsSegmentRebookList rebookList = new GdsSegmentRebookList(rebookPcc, book.PNR, book.DepartureCode, book.DestinationCode, book.EndRouteCode);

            var adtPrices = prices.Where(p => PaxTypesComparer.Default.Equals(p.PaxType, "ADT")).ToArray();
            var allSegs = book.GetRealFlightSegments(context, false);
            foreach (var adtPrice in adtPrices)
            {
                foreach (var segInfo in adtPrice.FlightSegmentValuedDescriptors)
                {
                    // A descriptor without a booking class has nothing to rebook to.
                    if (string.IsNullOrWhiteSpace(segInfo.ReservationClassCode)) continue;

                    // Descriptors the booking no longer holds as real flight segments are skipped.
                    var seg = allSegs.FirstOrDefault(s => segInfo.Equals(s));
                    if (seg == null) continue;

                    // Old fare bases are matched only by departure and arrival codes, so if a
                    // route pair repeats, the first quote segment with that pair supplies the
                    // value.
                    var prevPqs = lastResults?.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"));
                    string oldFarebasisAdt = prevPqs?.SelectMany(pq => pq.FlightSegmentValuedDescriptors)
                        .FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode &&
                                              si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;

                    // When lastResults is null or gives no fare basis, the booking's own last
                    // quotes are searched instead.
                    if (string.IsNullOrWhiteSpace(oldFarebasisAdt))
                    {
                        var pps = book.GetLastPQs(context, true);
                        prevPqs = pps.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"));
                        oldFarebasisAdt = prevPqs.Where(pq => pq.FlightSegmentValuedDescriptors != null).SelectMany(pq => pq.FlightSegmentValuedDescriptors)
                            .FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode &&
                                                  si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    }

                    // Several adult prices can cover the same segment, so an entry with the same
                    // segment and the same old and new adult fare basis is added once.
                    if (rebookList.Any(x => segInfo.Equals(x) && x.FareBasisOld == oldFarebasisAdt && x.FareBasisNew == segInfo.FareBasis)) continue;

                    var prevPqsChd = lastResults?.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD"));
                    string oldFarebasisChd = prevPqsChd?.SelectMany(pq => pq.FlightSegmentValuedDescriptors)
                        .FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode &&
                                              si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;

                    if (string.IsNullOrWhiteSpace(oldFarebasisChd))
                    {
                        var pps = book.GetLastPQs(context, true);
                        prevPqsChd = pps.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD"));
                        oldFarebasisChd = prevPqsChd.Where(pq => pq.FlightSegmentValuedDescriptors != null).SelectMany(pq => pq.FlightSegmentValuedDescriptors)
                            .FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode &&
                                                  si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    }

                    var prevPqsInfn = lastResults?.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF"));
                    string oldFarebasisInf = prevPqsInfn?.SelectMany(pq => pq.FlightSegmentValuedDescriptors)
                        .FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode &&
                                              si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;

                    if (string.IsNullOrWhiteSpace(oldFarebasisInf))
                    {
                        var pps = book.GetLastPQs(context, true);
                        prevPqsInfn = pps.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF"));
                        oldFarebasisInf = prevPqsInfn.Where(pq => pq.FlightSegmentValuedDescriptors != null).SelectMany(pq => pq.FlightSegmentValuedDescriptors)
                            .FirstOrDefault(si => si.DepartureCode == segInfo.DepartureCode &&
                                                  si.ArrivalCode == segInfo.ArrivalCode)?.FareBasis;
                    }

                    // The child price must cover exactly the adult price's segments, and its
                    // descriptor for this segment supplies the new child fare basis; null when
                    // there is no such price.
                    var adtPricefound = prices.FirstOrDefault(p => PaxTypesComparer.Default.Equals(p.PaxType, "CHD") && p.SameSegments(adtPrice));
                    var priceCHD = adtPricefound?.FlightSegmentValuedDescriptors?.FirstOrDefault(d => d.Equals(segInfo));

                    var adtPriceFound2 = prices.FirstOrDefault(p => PaxTypesComparer.Default.Equals(p.PaxType, "INF") && p.SameSegments(adtPrice));
                    var priceINF = adtPriceFound2?.FlightSegmentValuedDescriptors?.FirstOrDefault(d => d.Equals(segInfo));

                    // The dry-run map is keyed by departure plus arrival code, for example "MOW"
                    // and "LED" give "MOWLED", and it overrides the segment's current booking
                    // class.
                    string key = $"{seg.DepartureCode}{seg.ArrivalCode}";
                    string rbk = dryrunRebooked != null && dryrunRebooked.TryGetValue(key, out string y) ? y : seg.ReservationClassCode;

                    // The seat count is the number of non-infant passengers, since infants are not
                    // counted.
                    var rebook = new GdsSegmentRebook(seg.SegmentNumber, seg.Tattoo, seg.DepartureCode, seg.DepartureDateTime, seg.ArrivalCode, seg.ArrivalDateTime, rbk, segInfo.ReservationClassCode, seg.FlightNumber, seg.MarketingCarrierCode, book.GetPassengers(context, false).Count(p => !p.IsInfant), seg.Status, oldFarebasisAdt, segInfo.FareBasis, oldFarebasisChd, priceCHD?.FareBasis, oldFarebasisInf, priceINF?.FareBasis, adtPrice?.PaxType, adtPricefound?.PaxType, adtPriceFound2?.PaxType)
                    {
                        StatusNew = segInfo.StatusCode ?? seg.Status
                    };

                    rebookList.Add(rebook);
                }
            }

            // Entries are matched back to segments by route and departure time rounded to minutes.
            // Entries with no matching segment sort first; the rest are ordered by UTC departure.
            rebookList.Sort((s1, s2) =>
            {
                var seg1 = allSegs.FirstOrDefault(x => x.DepartureCode == s1.DepartureCode && x.ArrivalCode == s1.ArrivalCode && x.DepartureDateTime.RoundToMinutes() == s1.DepartureTime.RoundToMinutes());
                var seg2 = allSegs.FirstOrDefault(x => x.DepartureCode == s2.DepartureCode && x.ArrivalCode == s2.ArrivalCode && x.DepartureDateTime.RoundToMinutes() == s2.DepartureTime.RoundToMinutes());

                if (seg1 == null && seg2 != null) return -1;
                if (seg1 != null && seg2 == null) return 1;
                if (seg1 == null && seg2 == null) return 0;

                return seg1.GetDepartureDateTimeUtc(context).CompareTo(seg2.GetDepartureDateTimeUtc(context));
            });

            return rebookList;
        }

        /// <summary>
        /// Walks every category and condition pair of the penalty enums and returns one limitation
        /// for each pair where the proposed penalties are stricter than the original ones. Neither
        /// array may be null.
        /// </summary>
        public static GdsPenaltyLimitation[] ComparePenalties(GdsPenalty[] original, GdsPenalty[] proposed)
        {
            var rc = new List<GdsPenaltyLimitation>();

            foreach (var penaltyCategory in (PenaltyCategoryEnum[])Enum.GetValues(typeof(PenaltyCategoryEnum)))
            {
                foreach (var penaltyCondition in (PenaltyConditionEnum[])Enum.GetValues(typeof(PenaltyConditionEnum)))
                {
                    var porig = original.Where(x => x.PenaltyCategory == penaltyCategory && x.PenaltyCondition == penaltyCondition).ToArray();
                    var pprop = proposed.Where(x => x.PenaltyCategory == penaltyCategory && x.PenaltyCondition == penaltyCondition).ToArray();

                    // With no original data for the pair, no limitation is reported.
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
                        // If the original forbids the change, a stricter proposal cannot limit it
                        // further. This also covers an empty proposal, so the Max step below
                        // always has proposed entries.
                        if (porig.Any(x => x.PenaltyType == PenaltyTypeEnum.Impossible))
                        {
                            // Оригинал запрещает любые такие изменения - не сравниваем
                            continue;
                        }
                        // For example, an original penalty that allows the change and a proposed
                        // Impossible gives a limitation pairing the first original with that
                        // Impossible entry.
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
                            // Otherwise the largest penalties are compared using GdsPenalty's own
                            // ordering and operator, and only an increase is reported.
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
        /// Returns true at once when no penalty check is enabled. Otherwise it checks each proposed
        /// price against the original quotes for the same segments and passengers, and returns
        /// false at the first price with a limitation in an enabled category.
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
                // Original quotes count when they cover the same segments and share at least one
                // passenger with the proposed price.
                var q = pqs.Where(x => x.SameSegments(price.FlightSegmentValuedDescriptors) && x.HasOneOfPaxes(price.PaxIndexes)).ToArray();
                var orig = q.Where(x=>x.Penalties != null).SelectMany(x =>x.Penalties ?? Array.Empty<GdsPenalty>()).ToArray();
                var prop = price.Penalties ?? Array.Empty<GdsPenalty>();
                var comp = ComparePenalties(orig, prop);
                var CountryCode = GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC, false)?.GetCountryCode(context);
                // The full comparison is recorded for every price, including ones with no
                // limitations.
                HistoryItemFindBetterValuePenaltyCheckResults.Record(context, this, pricing.PCC, CountryCode, comp);
                if (comp.Length == 0) continue;

                // Checks run in a fixed order, so only the first failing category is recorded
                // before the method returns.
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

            // Reached only when no price showed a limitation in any enabled category.
            return true;
        }
    }
}
