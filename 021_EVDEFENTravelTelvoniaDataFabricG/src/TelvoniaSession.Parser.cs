using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;


using EVDEFEN.API.Internal;
using BrivoLio;
using Serilog;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Rfic;
using SimpleSOAPClient;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession
    {
        #region OptionalService Telvonia related processing
        private static EVDEFEN.Travel.DataFabric.GdsOptionalService[] MergeOptSVCsWithSsrCandidates(
            DataContext context,
            GdsBooking book,
            GdsFlightSegment[] gdsSegments,
            GdsOptionalService[] gdsOptionalServices,
            (GdsSsr GdsSsr, string RficCode, string RficSubcode, string Name, string Description, string EmdType, string TicketNumber, string OptionalServiceCoupon)[] ssrServiceCandidates)
        {
            // Filtering the candidates with an always-false predicate gives an empty list with the
            // same tuple element type, so no tuple type has to be written out.
            var unmatchedSSRs = ssrServiceCandidates.Where(c => false).ToList();
            foreach (var sc in ssrServiceCandidates)
            {
                // Candidates with both RFIC code and subcode are matched on those alone; otherwise
                // matching falls back to SSR code, status and commercial name.
                GdsOptionalService[] ssrRficFilteredOptionalServices;
                if (sc.RficCode != null && sc.RficSubcode != null)
                {
                    ssrRficFilteredOptionalServices =
                        gdsOptionalServices
                            .Where(os => (os.RficCode == sc.RficCode) && (os.RficSubcode == sc.RficSubcode))
                            .ToArray();
                }
                else
                {
                    ssrRficFilteredOptionalServices =
                        gdsOptionalServices
                            .Where(os => (os.SsrCode == sc.GdsSsr.SsrTypeCode || os.StatusCode == "HI" || os.StatusCode == "HD") && (os.CommercialName == sc.Description) || (string.IsNullOrWhiteSpace(sc.Description) && os.SsrCode == sc.GdsSsr.SsrTypeCode && (os.StatusCode == "HI" || os.StatusCode == "HD")))
                            .ToArray();
                }

                // With no References at all, a single null stands in for each side, so the cross
                // product still yields one pair. That pair only matches services whose PaxIndex
                // and coupon segment tattoo are null.
                var partCoupons = sc.GdsSsr.References?.Where(r => r.RefType == GdsReferenceTypeEnum.Passenger)
                    .Select(r => r.Tattoo)
                    .ToArray() ?? new[] { (string)null };
                var segmentsCoupons = sc.GdsSsr.References?.Where(r => r.RefType == GdsReferenceTypeEnum.Segment)
                    .Select(r => r.Tattoo)
                    .ToArray() ?? new[] { (string)null };
                // Every passenger is paired with every segment. Two passengers and three segments
                // give six pairs, and each pair must find its own service. If References exists
                // but holds no reference of one kind, there are no pairs, and the candidate is not
                // added below.
                var relations = partCoupons.SelectMany(p => segmentsCoupons, (p, s) => (p, s)).ToArray();

                var partCouponServices = relations.Select(
                    r =>
                        new
                        {
                            r,
                            OptionalServices = ssrRficFilteredOptionalServices
                                .Where(os => os.PaxIndex == r.p)
                                .Where(os => os.Coupons.Any(c => c.SegmentTattoo == r.s))
                                .ToArray()
                        })
                    .ToArray();

                // One uncovered passenger and segment pair is enough to treat the whole SSR as
                // unmatched.
                if (partCouponServices.Any(q => q.OptionalServices.Length == 0))
                {
                    unmatchedSSRs.Add(sc);
                }
            }

            // SSRs sharing ticket, RFIC code, subcode and first passenger tattoo become one
            // service, with one coupon per SSR. When there are no passenger references, the tattoo
            // part of the key is null.
            var similarSSRGroup = unmatchedSSRs.GroupBy(s => new
            { s.TicketNumber
                , s.RficCode
                , s.RficSubcode
                , PaxIndex = s.GdsSsr.References?.FirstOrDefault(r => r.RefType == GdsReferenceTypeEnum.Passenger)?.Tattoo }).ToArray();
            var downloadOptionalServices = new List<GdsOptionalService>();
            foreach (var v in similarSSRGroup)
            {
                var optionalServiceTypeEnum = OptionalServiceTypeEnum.Unknown;
                // A SEAT name settles the type without the RFIC lookup, which runs only while the
                // type is still Unknown.
                if (string.Equals("SEAT", v.First().Name, StringComparison.InvariantCultureIgnoreCase))
                    optionalServiceTypeEnum = OptionalServiceTypeEnum.SeatSelection;

                var key = v.Key;
                if (optionalServiceTypeEnum == OptionalServiceTypeEnum.Unknown)
                    optionalServiceTypeEnum = Rfisc.Default.GetOptionalServiceTypeFromRfic(key.RficCode, key.RficSubcode, context);
                // Coupon numbers follow group order, starting at 1. A group of three SSRs gives
                // coupons "1", "2" and "3". Each coupon takes only the first segment reference,
                // and its segment is null when that tattoo is not among gdsSegments.
                var coupons = v.Select((c, i) => new GdsOptionalServiceCoupon(c.TicketNumber
                    , c.OptionalServiceCoupon
                    , (i + 1).ToString()
                    , gdsSegments.FirstOrDefault(s => s.Tattoo == c.GdsSsr.References?.FirstOrDefault(r => r.RefType == GdsReferenceTypeEnum.Segment)?.Tattoo)
                    , c.GdsSsr.Status
                    , c.GdsSsr.Tattoo
                    , c.GdsSsr.Status
                    , String.Join("|", c.GdsSsr.Text ?? Array.Empty<string>())
                    , c.Description
                    , Array.Empty<GdsOptionalServiceIndicatorEnum>()
                    , null)).ToArray();

                var statuses = v.Select(s => s.GdsSsr.Status).Distinct().ToArray();
                // The service carries a status only when every SSR in the group agrees. For
                // example, HK and HK give HK, while HK and HI give null.
                var status = statuses.Length == 1 ? statuses[0] : null;
                var svc = GdsOptionalService.Create(book.GdsBookingId, UnitTestHelpers.UtcNow, optionalServiceTypeEnum, OptionalServiceSourceEnum.PreRequest, String.Empty, key.PaxIndex ?? String.Empty, v.First().GdsSsr.Company ?? string.Empty, coupons, v.First().GdsSsr.SsrTypeCode, key.RficCode, key.RficSubcode, v.First().Description, status);
                // Only services that Create returns as non-null are kept and returned.
                if (svc != null)
                {
                    // EMD numbers come from the coupons, with blanks removed and duplicates
                    // collapsed.
                    svc.EmdNumbers = svc.Coupons.Select(c => c.EmdNo ?? string.Empty).Where(n => !string.IsNullOrWhiteSpace(n)).Distinct().ToArray();
                    downloadOptionalServices.Add(svc);
                }
            }

            return downloadOptionalServices.ToArray();
        }

        static void FlxProcessASVCStageGdsSSRsForOptionalServicesCandidates(
            DataContext context,
            GdsSsr[] gdsSSRs,
            out (GdsSsr GdsSsr, string RficCode, string RficSubcode, string Name, string Description, string EmdType, string TicketNumber, string OptionalServiceCoupon)[] ssrServices)
        {
            // The out parameter is assigned before the null check, so callers get an empty array
            // rather than an unassigned value.
            ssrServices = Array.Empty<(GdsSsr gdsSsr, string rficCode, string rficSubcode, string name, string description, string EmdType, string ticketNumber, string optionalServiceCoupon)>();
            var unmatchedSSRs = ssrServices.Where(s => false).ToList();
            if (gdsSSRs == null)
                return;
            var asvcFilteredGdsSSRs = gdsSSRs.Where(s => string.Equals(s.SsrTypeCode, "ASVC", StringComparison.InvariantCultureIgnoreCase)).ToArray();
            // IgnorePatternWhitespace drops the literal spaces in this pattern, so separators may
            // appear with or without spaces. Description accepts real spaces through \s. Ticket
            // number, coupon and conjunction range are nested optional groups, and each needs the
            // one before it.
            var re = new Regex(@"(?<RficCode>\w{1}) \/ (?<RficSubcode>[\w,\d]{3}) \/ (?<Name>\w+) \/(?<Description>[\w, \s]*) \/ (?<EmdType>\w{1}) (?: \/ (?<ticketno>\d{13}) (?: C (?<coupon>[1-4]) (?: \/ (?<conjFrom>\d{3}) \- (?<conjTo>\d{3}) )? )? )?",
                RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace |
                RegexOptions.CultureInvariant);
            foreach (var gdsSSR in asvcFilteredGdsSSRs)
            {
                // A null Text also fails this check, so an ASVC SSR without text throws instead of
                // being skipped.
                if (gdsSSR.Text?.Length != 1)
                    throw new ApplicationException("ASVC SSR expected to be single line");
                var freeText = gdsSSR.Text[0];
                // A single empty line is skipped silently rather than treated as a parse failure.
                if (String.IsNullOrEmpty(freeText))
                {
                    continue;
                }

                // The match is not anchored, so the pattern may be found anywhere in the line.
                var m = re.Match(freeText);
                if (!m.Success)
                    throw new ApplicationException("Cannot parse ASVC SSR '" + freeText + "'");
                var gr = m.Groups["RficCode"];
                if (!gr.Success)
                    throw new ApplicationException("Parsing ASVC SSR '" + freeText + "' failed on RficCode");
                var rficCode = gr.Value;
                gr = m.Groups["RficSubcode"];
                if (!gr.Success)
                    throw new ApplicationException("Parsing ASVC SSR '" + freeText + "' failed on RficSubcode");
                var rficSubcode = gr.Value;
                gr = m.Groups["Name"];
                if (!gr.Success)
                    throw new ApplicationException("Parsing ASVC SSR '" + freeText + "' failed on Name");
                var name = gr.Value;
                gr = m.Groups["Description"];
                if (!gr.Success)
                    throw new ApplicationException("Parsing ASVC SSR '" + freeText + "' failed on Description");
                var description = gr.Value;
                // Ticket number and coupon are optional in the pattern, so they stay null when
                // absent.
                gr = m.Groups["ticketno"];
                var ticketno = gr.Success ? gr.Value : null;
                gr = m.Groups["coupon"];
                var coupon = gr.Success ? gr.Value : null;
                var emdtype = m.Groups["EmdType"];
                var emdTypeVal = emdtype.Success ? emdtype.Value : null;

                unmatchedSSRs.Add((gdsSSR, rficCode, rficSubcode, name, description, emdTypeVal, ticketno, coupon));
            }

            ssrServices = unmatchedSSRs.ToArray();
        }
        static void FlxProcessPreRequestStageGdsSSRsForOptionalServicesCandidates(
            DataContext context,
            GdsSsr[] gdsSSRs,
            out (GdsSsr GdsSsr, string RficCode, string RficSubcode, string Name, string Description, string EmdType, string TicketNumber, string OptionalServiceCoupon)[] ssrServices)
        {
            ssrServices = Array.Empty<(GdsSsr gdsSsr, string rficCode, string rficSubcode, string name, string description, string EmdType, string ticketNumber, string optionalServiceCoupon)>();
            var unmatchedSSRs = ssrServices.Where(s => false).ToList();
            if (gdsSSRs == null)
                return;
            // These SSR codes are not treated as pre-request service candidates.
            var nonFreeMisSsrCodes = new[] { "ASVC", "TKNE", "OTHS", "INFT", "CHML", "DOCS", "DOC", "CHLD" };
            var gdsMisFilteredSSRs = gdsSSRs.Where(sr => !nonFreeMisSsrCodes.Any(c => string.Equals(c, sr.SsrTypeCode, StringComparison.InvariantCultureIgnoreCase))).ToArray();
            foreach (var gdsSSR in gdsMisFilteredSSRs)
            {
                var freeText = string.Join("|", gdsSSR.Text ?? Array.Empty<string>());
                // Lines are first joined with '|' and then split on '.' and '|', so the first
                // token may end at either character.
                var arr = freeText.SplitToArray(new[] { '.', '|' });
                var rficCode = arr.Length == 0 ? string.Empty : arr[0];
                // The first token goes into the Description slot, and the RFIC code and subcode
                // stay null. This sends these candidates down the SSR code and description branch
                // of the merge.
                unmatchedSSRs.Add((gdsSSR, null, null, "", rficCode, "", "", ""));
            }

            ssrServices = unmatchedSSRs.ToArray();
        }
        #endregion OptionalService Telvonia related processing

        private static bool CompareServicesIncTattooAswell(GdsOptionalService s, GdsOptionalService oldService)
        {
            // Two services are treated as the same only when tattoo, RFIC code, subcode and
            // passenger tattoos match and at least one coupon is shared.
            return s.Tattoo == oldService.Tattoo && s.RficCode == oldService.RficCode &&
                   s.RficSubcode == oldService.RficSubcode &&
                   PaxTattoosComparer.Default.Equals(s.PaxIndex, oldService.PaxIndex) &&
                   s.Coupons.Any(ca => oldService.Coupons.Any(cb => ca.Equals(cb, true)));
        }

        private static object[] GetRSSegments(PNRViewRS response, out Flight9[] rsFlightSegments)
        {
            var airgroup = response.AirGroup;
            if (airgroup == null)
                Log.ForContext<TelvoniaSession>()
                    .Warning("No AirGroup element found in PNRViewRS");
            // A missing AirGroup is logged and then handled as an empty item list.
            var rsItems = airgroup?.Items ?? new object[0];
            rsFlightSegments = rsItems.OfType<Flight9>().ToArray();
            if (rsFlightSegments == null)
                Log.ForContext<TelvoniaSession>().Warning("No Flight Segments in PNRViewRS, DepartureCode and DestinationCode will be set to null");
            return rsItems;
        }

#if false // called nowhere; reads another PNR reply format (PricingCurrency with rec_loc_targ/fare_target/opt_for_whole_route, as in an EDIFACT pricing reply) that the JallaNex PNRViewRS has not, through members that exist nowhere (GdsBooking.GDSCode/Modified, GetCurrentSegmentList, CheckIfWholeTravellungRoute, AddFixedPQ, Processor); the Flx stored-fare reading stands in TelvoniaSession.FlxFillPQs.cs
        private async Task<EVDEFEN.Travel.DataFabric.GdsFixedPQ[]> FlxFillPQsFromPricingCurrency(DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book,
            DateTime? utcPqCreationDateWorkAround, SoapWebServices.Telvonia.JallaNex.PNRViewRS response,
            CancellationToken ct)
        {
            var rsItems = GetRSSegments(response, out var rsFlightSegments);

            var pqs = new List<GdsFixedPQ>();
            // RecommendationTargets that are not related to any Flight cause problems
            foreach (var fixedPq in response.PricingCurrency.Where(pq =>
                         pq.rec_loc_targ.rec_loc != null && pq.rec_loc_targ.rec_loc.Value != null &&
                         pq.rec_loc_targ.rec_loc.Value == book.GDSCode))
            {
                // A non-blank whole-route flag skips segment resolution entirely.
                bool isWholeTravellingRoute = !string.IsNullOrWhiteSpace(fixedPq.opt_for_whole_route);
                GdsFlightSegment[] pqCurrentSegmentList = null;
                if (!isWholeTravellingRoute)
                {
                    pqCurrentSegmentList = GetCurrentSegmentList(context, book, fixedPq, rsItems, rsFlightSegments,
                        out var innerPnrGdsFlightSegmentNames);
                    isWholeTravellingRoute = CheckIfWholeTravellungRoute(bookSegments: book.GetAllFlightSegments(context),
                        pqSegments: pqCurrentSegmentList,
                        alternativePricing: fixedPq.tax_by_fare_ind == "A" &&
                                            fixedPq.fare_target.value.StartsWith("EXC"),
                        innerPnrGdsFlightSegmentNames: innerPnrGdsFlightSegmentNames);
                }

                // A fare calc indicator of "M" stamps the quote with the current time. Otherwise
                // the workaround date is used, and failing that the booking's Modified time.
                var resultStoredDate = fixedPq.fare_calc_ind?.Value == "M"
                    ? UnitTestHelpers.UtcNow
                    : utcPqCreationDateWorkAround ?? book.Modified;
                // When no segment list was resolved, the target tattoo is used directly, but only
                // if it names a single segment (no '/') that exists in the booking.
                if (pqCurrentSegmentList == null && fixedPq.rec_loc_targ.flight_tattoo != null &&
                    !fixedPq.rec_loc_targ.flight_tattoo.Value.Value.Contains("/") && book.GetAllFlightSegments(context).Any(
                        s => string.Equals(s.Tattoo, fixedPq.rec_loc_targ.flight_tattoo.Value.Value,
                            StringComparison.InvariantCultureIgnoreCase)))
                {
                    pqCurrentSegmentList =
                        book.GetAllFlightSegments(context).Where(s => string.Equals(s.Tattoo, fixedPq.rec_loc_targ.flight_tattoo.Value.Value, StringComparison.InvariantCultureIgnoreCase)).ToArray();
                }

                // A quote that is neither whole-route nor tied to exactly one segment is not
                // stored.
                if (isWholeTravellingRoute)
                {
                    pqs.Add(AddFixedPQ(context, book: book,
                        fixedPq: fixedPq,
                        gdsSegments: pqCurrentSegmentList ?? book.GetAllFlightSegments(context),
                        isForWholeTravellingRoute: true,
                        resultStoredDate: resultStoredDate));
                }
                else if (pqCurrentSegmentList?.Length == 1)
                {
                    pqs.Add(AddFixedPQ(context, book: book,
                        fixedPq: fixedPq,
                        gdsSegments: pqCurrentSegmentList,
                        isForWholeTravellingRoute: false,
                        resultStoredDate: resultStoredDate));
                }
            }

            // Quotes are queued only after all of them are built, so a failure while building
            // queues none.
            foreach (var pq in pqs)
                this.Processor.ProcessQueued(pq, context);

            return pqs.ToArray();
        }
#endif
    }
}
