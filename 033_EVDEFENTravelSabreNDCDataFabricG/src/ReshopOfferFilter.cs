/*
 * Picks one replacement offer from a reshop response by scoring each offer against the ticket
 * being changed, then discarding and ranking the offers. The constructor indexes the response's
 * segments, price classes and baggage by id. It also captures the current ticket's board tag,
 * segment count, checked-bag count and brand, which all later scoring reads. SelectBest scores
 * every offer, keeps those that pass IsOfferValid and orders the survivors by same board first,
 * then fewest extra connections, then smallest leg total, then lowest price. When nothing passes,
 * each rejected offer is logged with its reasons and null is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.sabre.ndc.Request;

using GdsTicketCoupon = EVDEFEN.Travel.DataFabric.GdsTicketCoupon;
using System.Globalization;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    /// <summary>
    /// Filtruje i sortuje oferty reshop po spełnieniu kryteriów biznesowych:
    /// ten sam lot co oryginał (board) → najmniej połączeń → najkrótsze layovery → najlepsza cena.
    /// </summary>
    public sealed class ReshopOfferFilter
    {
        /// <summary>
        /// Lookups built once in the constructor from the response's data list, keyed by id with
        /// ordinal comparison. Offers carry only reference ids, and every check resolves them here,
        /// skipping ids that are not present.
        /// </summary>
        private readonly Dictionary<string, ReshopSegment>    _segmentsById;
        private readonly Dictionary<string, ReshopPriceClass> _priceClassesById;
        private readonly Dictionary<string, ReshopBaggage>    _baggagesById;

        /// <summary>Tag lotu oryginalnej rezerwacji — używany do preferowania tego samego boardu.</summary>
        private readonly string _currentBoardTag;

        /// <summary>Ilość segmentów w oryginalnym bilecie — baseline dla <see cref="ReshopFilterOptions.MaxExtraConnections"/>.</summary>
        private readonly int _currentSegmentCount;

        /// <summary>
        /// Baselines taken from the ticket being changed. When those checks are enabled, an offer
        /// must reach this checked-bag quantity and keep this brand code.
        /// </summary>
        private readonly int    _currentCheckedBaggageQty;
        private readonly string _currentBrandCode;

        private readonly ReshopFilterOptions _options;
        private readonly ILogger _logger = Log.ForContext<ReshopOfferFilter>();

        // =====================================================================
        // CTOR
        // =====================================================================

        /// <param name="dataList">DataList z odpowiedzi reshop.</param>
        /// <param name="currentCoupons">Aktualne kupony biletu (przed zmianą).</param>
        /// <param name="currentCheckedBaggageQty">Obecna kwota bagaży rejestrowanych.</param>
        /// <param name="currentBrandCode">Kod marynny obecnej klasy cenowej.</param>
        /// <param name="options">Parametry filtrowania.</param>
        public ReshopOfferFilter(
            ReshopDataList        dataList,
            GdsTicketCoupon[]     currentCoupons,
            int                   currentCheckedBaggageQty,
            string                currentBrandCode,
            ReshopFilterOptions   options = null)
        {
            // Defaults allow at most one extra connection, check baggage, do not keep the brand
            // and reject unsellable offers.
            _options = options ?? new ReshopFilterOptions();

            // A null data list or section yields an empty lookup. Offers then resolve no segments,
            // bags or price classes instead of throwing.
            _segmentsById    = BuildSegmentLookup(dataList?.Segments);
            _priceClassesById= BuildPriceClassLookup(dataList?.PriceClasses);
            _baggagesById    = BuildBaggageLookup(dataList?.Baggages);

            // Built with the same FormatBoardKey and sorting that CompareBoardTags applies to
            // offer segments, so the two strings can be compared directly.
            _currentBoardTag         = BuildBoardTag(currentCoupons);
            // currentCoupons must not be null here. Its length is the segment baseline for the
            // connection check.
            _currentSegmentCount     = currentCoupons.Length;
            _currentCheckedBaggageQty= currentCheckedBaggageQty;
            _currentBrandCode        = currentBrandCode;
        }

        // =====================================================================
        // ENTRY POINT
        // =====================================================================

        /// <summary>
        /// Wybiera najlepszą ofertę z listy odpowiedzi reshop.
        /// Zwraca <c>null</c> jeśli żadna oferta nie przeszła filtrów.
        /// </summary>
        public ReshopOffer SelectBest(ReshopOffer[] offers)
        {
            if (offers == null || offers.Length == 0)
                return null;

            // Offers without an id are dropped before scoring, so they can neither win nor appear
            // in rejection logs.
            var scored = offers
                .Where(o => !string.IsNullOrEmpty(o.OfferId))
                .Select(ScoreOffer)
                .ToArray();

            if (scored.Length == 0)
                return null;

            var valid = scored.Where(IsOfferValid).ToArray();

            if (valid.Length == 0)
            {
                // Rejection reasons are logged only when every offer failed. If at least one offer
                // passes, the rejected ones are not logged.
                LogRejections(scored);
                return null;
            }

            // Ranking is lexicographic: board match dominates, then connections, then leg total,
            // then price. For example, a same-board offer with one extra connection beats a
            // different-board offer with none, however cheap that one is. An offer whose price
            // failed to parse keeps Price 0, so it wins any tie on the earlier keys.
            var best = valid
                .OrderByDescending(s => s.IsSameBoard ? 1 : 0)
                .ThenBy(s => s.ExtraConnections)
                .ThenBy(s => s.TotalLayoverMinutes)
                .ThenBy(s => s.Price)
                .First();

            _logger.Information(
                "ReshopOfferFilter.SelectBest: selected {OfferId} (sameBoard={SameBoard}, extraConn={ExtraConn}, layoverMin={LayoverMin}, price={Price}, baggage={Baggage}, brand={Brand})",
                best.Offer.OfferId,
                best.IsSameBoard,
                best.ExtraConnections,
                best.TotalLayoverMinutes,
                best.Price,
                best.BaggageMatch,
                best.BrandMatch);

            return best.Offer;
        }

        // =====================================================================
        // SCORING
        // =====================================================================

        private sealed class OfferScore
        {
            public ReshopOffer Offer;
            public bool IsSameBoard;
            public int ExtraConnections;
            public decimal Price;
            public long TotalLayoverMinutes;
            /// <summary>
            /// Every pass flag starts at true. A check that ScoreOffer skips because its option is
            /// off therefore never rejects the offer, and is logged as matching.
            /// </summary>
            public bool BaggageMatch = true;
            public bool BrandMatch = true;
            public bool FareBasisAllowed = true;
            public bool CarrierAllowed = true;
            public bool IsSellable = true;
            public bool ConnectionsOk = true;
        }

        /// <summary>
        /// Fills one OfferScore from the offer's data and the lookups. Segments are resolved once
        /// and shared by the board, connection, layover and carrier checks.
        /// </summary>
        private OfferScore ScoreOffer(ReshopOffer offer)
        {
            // Anything other than an explicit false in the offer's sellable flag counts as
            // sellable.
            var score = new OfferScore
            {
                Offer      = offer,
                IsSellable = offer.IsSellable != false,
            };

            // --- Segmenty oferty ---
            var segmentRefs = CollectSegmentRefs(offer);
            // Only segments found in the segment lookup survive, so an unknown reference lowers
            // the offer's segment count.
            var segments    = ResolveSegments(segmentRefs);

            // --- Board same as original ---
            score.IsSameBoard = CompareBoardTags(segments);

            // --- Connections (relative to current ticket) ---
            var newSegCount  = segments.Length;
            // Connections are segments minus one, floored at 0. Example: a 2-coupon ticket has 1
            // connection; an offer with 4 resolved segments has 3, giving 2 extra, which fails the
            // default limit of 1. An offer with fewer segments than the ticket scores 0 extra,
            // never a negative number.
            var baselineSeg  = Math.Max(0, _currentSegmentCount - 1);
            var offeredSeg   = Math.Max(0, newSegCount - 1);
            score.ExtraConnections = Math.Max(0, offeredSeg - baselineSeg);
            score.ConnectionsOk    = score.ExtraConnections <= _options.MaxExtraConnections;

            // --- Cumulative layover time ---
            score.TotalLayoverMinutes = CalculateTotalLayover(segments);

            // --- Price ---
            if (decimal.TryParse(offer.TotalPrice?.TotalAmount?.Amount,
                                 NumberStyles.Number,
                                 CultureInfo.InvariantCulture,
                                 out var price))
                score.Price = price;

            // --- Baggage match ---
            if (_options.CheckBaggage)
                score.BaggageMatch = CheckBaggageMatch(offer);

            // --- Brand / fare class match ---
            if (_options.KeepBrand)
                score.BrandMatch = CheckBrandMatch(offer);

            // --- Farebasis quarantine ---
            score.FareBasisAllowed = CheckFareBasisAllowed(offer);

            // --- Carrier quarantine ---
            score.CarrierAllowed = CheckCarrierAllowed(segments);

            // The score carries every flag even if the offer will be rejected, so LogRejections
            // can explain the rejection later.
            return score;
        }

        // =====================================================================
        // VALIDATION
        // =====================================================================

        private bool IsOfferValid(OfferScore s)
        {
            // Sellability, baggage and brand are enforced only when their options are on.
            // Connections, fare basis and carrier flags are always enforced; their options only
            // affect how the flags were computed. LogRejections repeats these exact conditions, so
            // any change here must be mirrored there.
            if (_options.RequireSellable && !s.IsSellable) return false;
            if (!s.ConnectionsOk)                          return false;
            if (_options.CheckBaggage     && !s.BaggageMatch)     return false;
            if (_options.KeepBrand        && !s.BrandMatch)       return false;
            if (!s.FareBasisAllowed)                       return false;
            if (!s.CarrierAllowed)                         return false;
            return true;
        }

        /// <summary>
        /// Sums the allowance quantity of every checked-bag entry referenced by any passenger of
        /// any offer item. The offer passes when that sum is at least the original quantity.
        /// Example: with an original of 1, two passengers each referencing a bag of quantity 1 give
        /// 2, which passes. With a baseline of 0, every offer passes.
        /// </summary>
        private bool CheckBaggageMatch(ReshopOffer offer)
        {
            var offeredChecked = 0;
            foreach (var item in offer.OfferItems ?? Array.Empty<ReshopOfferItem>())
            {
                foreach (var passenger in item.Passengers ?? Array.Empty<ReshopOfferItemPassenger>())
                {
                    if (passenger.Baggages == null) continue;
                    foreach (var bagRef in passenger.Baggages)
                    {
                        // Only references that resolve in the lookup and whose type code equals
                        // CheckedBag, ignoring case, are counted. A missing quantity adds 0.
                        if (bagRef.BaggageRefId != null
                            && _baggagesById.TryGetValue(bagRef.BaggageRefId, out var bag)
                            && string.Equals(bag.TypeCode, "CheckedBag", StringComparison.OrdinalIgnoreCase))
                        {
                            offeredChecked += bag.AllowanceQuantity ?? 0;
                        }
                    }
                }
            }
            return offeredChecked >= _currentCheckedBaggageQty;
        }

        /// <summary>
        /// Fails as soon as any journey's resolved price class has a different brand code, compared
        /// case-insensitively. Journeys with no price-class reference, or an unknown one, do not
        /// count against the offer. With no original brand there is nothing to keep, so every offer
        /// passes.
        /// </summary>
        private bool CheckBrandMatch(ReshopOffer offer)
        {
            if (string.IsNullOrEmpty(_currentBrandCode))
                return true;

            foreach (var item in offer.OfferItems ?? Array.Empty<ReshopOfferItem>())
            {
                foreach (var journey in item.Journeys ?? Array.Empty<ReshopOfferItemJourney>())
                {
                    if (journey.PriceClassRefId != null
                        && _priceClassesById.TryGetValue(journey.PriceClassRefId, out var pc)
                        && !string.Equals(pc.BrandCode, _currentBrandCode, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Rejects the offer if any fare-basis code of any passenger fare component contains any
        /// configured mask as a substring, ignoring case; for example, mask "XR" excludes code
        /// "AXR7". Empty codes are skipped. With no masks configured, every offer passes.
        /// </summary>
        private bool CheckFareBasisAllowed(ReshopOffer offer)
        {
            if (_options.ExcludeFarebasisMasks == null || _options.ExcludeFarebasisMasks.Length == 0)
                return true;

            foreach (var item in offer.OfferItems ?? Array.Empty<ReshopOfferItem>())
            {
                foreach (var p in item.Passengers ?? Array.Empty<ReshopOfferItemPassenger>())
                {
                    if (p.FareComponents == null) continue;
                    foreach (var fc in p.FareComponents)
                    {
                        var fb = fc.FareBasis?.Code;
                        if (string.IsNullOrEmpty(fb)) continue;

                        foreach (var mask in _options.ExcludeFarebasisMasks)
                        {
                            if (fb.Contains(mask, StringComparison.OrdinalIgnoreCase))
                                return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Compares each resolved segment's marketing carrier code with the quarantine list,
        /// case-insensitively, and a single match rejects the whole offer. Segments without a
        /// carrier code are skipped.
        /// </summary>
        private bool CheckCarrierAllowed(ReshopSegment[] segments)
        {
            if (_options.QuarantineCarrierCodes == null || _options.QuarantineCarrierCodes.Length == 0)
                return true;

            foreach (var seg in segments)
            {
                var carrier = seg.MarketingAirline?.Code;
                if (string.IsNullOrEmpty(carrier)) continue;

                foreach (var q in _options.QuarantineCarrierCodes)
                {
                    if (string.Equals(carrier, q, StringComparison.OrdinalIgnoreCase))
                        return false;
                }
            }
            return true;
        }

        // =====================================================================
        // BOARD / TAG COMPARISON
        // =====================================================================

        /// <summary>
        /// Porównuje tag lotu oferty z tagiem oryginalnej rezerwacji.
        /// Format: CarrierCode|FlightNumber|DepartureAirport|ArrivalAirport.
        /// </summary>
        private bool CompareBoardTags(ReshopSegment[] offerSegments)
        {
            // Tags are sorted before joining, so the comparison ignores segment order but needs
            // the same segments. Example: XX|100|AAA|BBB and XX|200|BBB|CCC give
            // "XX|100|AAA|BBB-XX|200|BBB|CCC" in whichever order they arrived.
            var boardTags = offerSegments
                .Select(s => FormatBoardKey(
                    s.MarketingAirline?.Code,
                    s.MarketingAirline?.FlightNumber,
                    s.Departure?.AirportCode,
                    s.Arrival?.AirportCode))
                .OrderBy(t => t, StringComparer.OrdinalIgnoreCase)
                .ToArray();

            var offerTag = string.Join("-", boardTags);
            return string.Equals(_currentBoardTag, offerTag, StringComparison.OrdinalIgnoreCase);
        }

        // =====================================================================
        // LAYOVER
        // =====================================================================

        private static long CalculateTotalLayover(ReshopSegment[] segments)
        {
            // For each segment with more than one dated operating leg, adds the leg count minus
            // one. A three-leg segment contributes 2; one-leg or leg-less segments add nothing.
            // This sum is the third ranking key.
            long totalMinutes = 0;
            foreach (var seg in segments)
            {
                var legs = seg.DatedOperatingLegs;
                if (legs != null && legs.Length > 1)
                    totalMinutes += legs.Length - 1;
            }
            return totalMinutes;
        }

        // =====================================================================
        // SEGMENT RESOLUTION / LOOKUP / BOARD TAG
        // =====================================================================

        private ReshopSegment[] ResolveSegments(string[] segRefs)
        {
            if (segRefs.Length == 0)
                return Array.Empty<ReshopSegment>();

            var resolved = new List<ReshopSegment>(segRefs.Length);

            foreach (var segRef in segRefs)
            {
                if (segRef != null && _segmentsById.TryGetValue(segRef, out var seg))
                    resolved.Add(seg);
            }
            return resolved.ToArray();
        }

        /// <summary>
        /// Gathers segment reference ids from every journey of every offer item into a set. A
        /// segment referenced by several items therefore counts once in the connection and board
        /// checks.
        /// </summary>
        private static string[] CollectSegmentRefs(ReshopOffer offer)
        {
            var refs = new HashSet<string>(StringComparer.Ordinal);

            foreach (var item in offer.OfferItems ?? Array.Empty<ReshopOfferItem>())
            {
                if (item.Journeys == null)
                    continue;

                foreach (var journey in item.Journeys)
                {
                    if (journey.SegmentRefIds == null)
                        continue;

                    foreach (var segId in journey.SegmentRefIds)
                        if (!string.IsNullOrEmpty(segId))
                            refs.Add(segId);
                }
            }

            return [.. refs];
        }

        /// <summary>
        /// Builds a board tag from ticket coupons.
        /// Tag format: CC|FN|DEP|ARR joined by '-'.
        /// </summary>
        private static string BuildBoardTag(GdsTicketCoupon[] coupons)
        {
            // Null coupons are skipped. Each remaining coupon becomes one key; the keys are sorted
            // ignoring case and joined with '-', mirroring CompareBoardTags.
            var tags = coupons
                .Where(c => c is not null)
                .Select(c => FormatBoardKey(c.CarrierCode, c.FlightNo, c.DepartureCode, c.ArrivalCode))
                .OrderBy(t => t, StringComparer.OrdinalIgnoreCase)
                .ToArray();

            return string.Join("-", tags);
        }

        // =====================================================================
        // BOARD KEY
        // =====================================================================

        /// <summary>
        /// Formats a canonical segment tag: CarrierCode|FlightNumber|DepartureAirport|ArrivalAirport (all trimmed and uppercased).
        /// </summary>
        private static string FormatBoardKey(string carrier, string flightNo, string dep, string arr)
            => $"{carrier?.Trim().ToUpperInvariant()}|{flightNo?.Trim().ToUpperInvariant()}|{dep?.Trim().ToUpperInvariant()}|{arr?.Trim().ToUpperInvariant()}";

        // =====================================================================
        // LOGGING
        // =====================================================================

        private void LogRejections(OfferScore[] all)
        {
            // Re-runs IsOfferValid and lists a reason for each failed condition, using the same
            // option guards, at debug level.
            foreach (var rej in all.Where(x => !IsOfferValid(x)))
            {
                List<string> reasons = [];
                if (_options.RequireSellable && !rej.IsSellable)       reasons.Add("not sellable");
                if (!rej.ConnectionsOk)                                reasons.Add($"extra connections={rej.ExtraConnections} (max {_options.MaxExtraConnections})");
                if (_options.CheckBaggage    && !rej.BaggageMatch)       reasons.Add("baggage mismatch");
                if (_options.KeepBrand       && !rej.BrandMatch)         reasons.Add("brand mismatch");
                if (!rej.FareBasisAllowed)                              reasons.Add("excluded farebasis");
                if (!rej.CarrierAllowed)                                reasons.Add("quarantine carrier");

                _logger.Debug(
                    "ReshopOfferFilter: rejected {OfferId} — {Reasons}",
                    rej.Offer.OfferId,
                    string.Join(", ", reasons));
            }
        }

        /// <summary>
        /// For duplicate ids the last entry wins, because the indexer overwrites. Entries with
        /// empty ids are left out. The price-class and baggage builders follow the same rules.
        /// </summary>
        private static Dictionary<string, ReshopSegment> BuildSegmentLookup(ReshopSegment[] segments)
        {
            if (segments is null or [])
                return new Dictionary<string, ReshopSegment>(0);

            var lookup = new Dictionary<string, ReshopSegment>(segments.Length, StringComparer.Ordinal);
            foreach (var s in segments)
            {
                if (!string.IsNullOrEmpty(s.SegmentId))
                    lookup[s.SegmentId] = s;
            }
            return lookup;
        }

        private static Dictionary<string, ReshopPriceClass> BuildPriceClassLookup(ReshopPriceClass[] classes)
        {
            if (classes is null or [])
                return new Dictionary<string, ReshopPriceClass>(0);

            var lookup = new Dictionary<string, ReshopPriceClass>(classes.Length, StringComparer.Ordinal);
            foreach (var c in classes)
            {
                if (!string.IsNullOrEmpty(c.PriceClassId))
                    lookup[c.PriceClassId] = c;
            }
            return lookup;
        }

        private static Dictionary<string, ReshopBaggage> BuildBaggageLookup(ReshopBaggage[] baggages)
        {
            if (baggages is null or [])
                return new Dictionary<string, ReshopBaggage>(0);

            var lookup = new Dictionary<string, ReshopBaggage>(baggages.Length, StringComparer.Ordinal);
            foreach (var b in baggages)
            {
                if (!string.IsNullOrEmpty(b.BaggageId))
                    lookup[b.BaggageId] = b;
            }
            return lookup;
        }

        // =====================================================================
        // OPTIONS
        // =====================================================================

        public sealed class ReshopFilterOptions
        {
            /// <summary>Liczba dodatkowych połączeń tolerowalnych w stosunku do oryginalnego biletu. Domyślnie 1.</summary>
            public int MaxExtraConnections { get; init; } = 1;

            /// <summary>Maksymalny całkowity czas layoveru w godzinach. Domyślnie 0.</summary>
            public double MaxLayoverHours { get; init; } = 0;

            /// <summary>Sprawdza czy bagaż rejestrowany w ofercie ≥ oryginalnego.</summary>
            public bool CheckBaggage { get; init; } = true;

            /// <summary>Utrzymuje tę samą klasę marynną (brand code).</summary>
            public bool KeepBrand { get; init; } = false;

            /// <summary>Odrzuca oferty niesprzedajne.</summary>
            public bool RequireSellable { get; init; } = true;

            /// <summary>Nie akceptuje ofert, których farebasis zawiera wskazany fragment.</summary>
            public string[] ExcludeFarebasisMasks { get; init; }

            /// <summary>Nie akceptuje ofert od wskazanych przewoźników (quarantine).</summary>
            public string[] QuarantineCarrierCodes { get; init; }
        }
    }
}
