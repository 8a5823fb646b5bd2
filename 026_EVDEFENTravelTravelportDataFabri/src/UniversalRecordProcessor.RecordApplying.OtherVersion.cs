/*
 * Maps Travelport Universal API reply data onto the GdsBooking model: supplier locators, fare
 * infos, EMD summaries, SSRs, service data, ticket infos and ticketing modifiers. Many of the
 * methods change the passed booking, its flight segments, its optional services or
 * session.AirSegmentRefIds in place rather than return new objects. The SSR-driven
 * ApplyOptionalServices overloads build one coupon per SSR and tie it to tickets through
 * AdjustCouponsWithTicketInfos. They then merge it into matching services through the overload
 * without a session, and may append a new service built from GetEmdCoupons. The fare component
 * builders group fare infos by a "direction|fare basis" key and drop components that depart before
 * BookDate.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MoreLinq;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Text.RegularExpressions;
using BrivoLio.Utils;
using BelbeRix;
using EVDEFEN.Travel.Travelport.DataFabric.DataProvider;
using EVDEFEN.Travel.Travelport.DataFabric.Extensions;
using EVDEFEN.Travel.Travelport.DataFabric.Tools.DataBase.Types;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static partial class UniversalRecordProcessor
    {
        /// <summary>
        /// Sets the segment's ReservationInfo to the ReservationLocatorCode of the first supplier
        /// locator whose ProviderReservationInfoRef equals that of the segment viewed as an
        /// AirSegment. The field is first reset to the empty string, so a segment with no matching
        /// locator never keeps an earlier value.
        /// </summary>
        private static void ExtractReservationInfo(DataContext context, UapiSessionBase session, GdsBooking book,
            IEnumerable<SupplierLocator1> airSegmentSupplierLocators, FlightSegmentValue m,
            AirPricingInfo airPrice)
        {
            m.ReservationInfo = string.Empty;
            var airSeg = (AirSegment)m;
            var supplierLocator = airSegmentSupplierLocators.FirstOrDefault(x => x.ProviderReservationInfoRef == airSeg.ProviderReservationInfoRef);
            if (supplierLocator != null)
                m.ReservationInfo = supplierLocator.ReservationLocatorCode;
        }

        /// <summary>
        /// Copies supplier locator codes into SrrRecLocId of the given flight segments in two
        /// passes, and sets every updated segment's SegmentStatus from the single segment argument.
        /// The first pass handles locators not tied to a segment and matches them by carrier. The
        /// second pass handles locators with a SegmentRef and runs later, so for the same segment
        /// it overwrites what the first pass wrote. The local result is not assigned anywhere in
        /// the method, so the caller receives null and the effect is only the change to
        /// flightSegments.
        /// </summary>
        public static GdsFlightSegment ApplySupplierLocator(this GdsBooking book,
            DataContext context,
            TargetFarringtonWS session,
            SupplierLocator1[] supplierLocators,
            GdsFlightSegment[] flightSegments,
            FlightSegment1 segment)
        {
            GdsFlightSegment result = null;
            foreach (var flightSegment in flightSegments)
            {
                // Only locators without a SegmentRef are considered here, and the first one whose
                // SupplierCode equals the segment's marketing carrier wins. For example, two
                // segments marketed by the same carrier both receive that one locator code.
                // Segments with no such locator are left untouched by this pass.
                var supLoc = supplierLocators.FirstOrDefault(s => s.SegmentRef == null
                                                                  && s.SupplierCode ==
                                                                  flightSegment.MarketingCarrierCode);
                if (supLoc == null) continue;

                flightSegment.SrrRecLocId = supLoc.ReservationLocatorCode;
                // The status is read from the segment parameter, not from the matched flight
                // segment, so each updated segment gets the same status. The cast requires that
                // segment converts to airSegment.
                flightSegment.SegmentStatus = ((airSegment)segment).Status;
            }

            foreach (var supLoc in supplierLocators.Where(s => s.SegmentRef != null))
            {
                // A locator's SegmentRef must equal the Key of an entry in the provider's ARNK
                // segment list. Otherwise the locator is skipped, even when a flight segment
                // carries that tattoo.
                var providerArunk = book.Provider.ProviderArnkSegments.FirstOrDefault(s => s.Key == supLoc.SegmentRef);
                if (providerArunk == null) continue;
                // The flight segment is then found by a Tattoo equal to the ARNK key, which is the
                // same value as supLoc.SegmentRef. So a locator lands only on a segment whose
                // tattoo is also an ARNK key.
                var flightSegmentCur = flightSegments.FirstOrDefault(s => s.Tattoo == providerArunk.Key);

                if (flightSegmentCur == null) continue;

                flightSegmentCur.SrrRecLocId = supLoc.ReservationLocatorCode;
                flightSegmentCur.SegmentStatus = ((airSegment)segment).Status;
            }

            return result;
        }

        /// <summary>
        /// Returns the largest group of still-relevant segments built around an anchor segment
        /// whose Status is in statuses. Both anchors and members must not be missed and must arrive
        /// after UnitTestHelpers.UtcNow. Anchors have a listed status, while members have none of
        /// the listed statuses. The returned list starts with its anchor followed by its members.
        /// When no anchor gains a member, the result is an empty list.
        /// </summary>
        public static List<GdsFlightSegment> GetMajorityGroup(IEnumerable<GdsFlightSegment> majors,
            DataContext context, string[] statuses)
        {
            var count = 0;
            var res = new List<GdsFlightSegment>();
            foreach (var kvp in majors.Where(fs =>
                         !fs.IsMissed &&
                         fs.GetArrivalDateTimeUtc(context) > UnitTestHelpers.UtcNow &&
                         statuses.Any(st => st == fs.Status)))
            {
                var j = 0;
                var lst = new List<GdsFlightSegment> { kvp };
                foreach (var majr in majors.Where(ff =>
                             !ff.IsMissed &&
                             ff.GetArrivalDateTimeUtc(context) > UnitTestHelpers.UtcNow &&
                             statuses.All(st => st != ff.Status)))
                {
                    if (lst.Contains(majr)) continue;
                    // && binds tighter than ||, so the member is skipped when either place code
                    // differs under PlaceCodeComparer, or when both the SegmentGroup and the
                    // departure date differ. Example: an anchor and a member both flying A to B on
                    // the same day, in groups 1 and 2, are grouped. The same pair on different
                    // days is grouped only if the groups are equal.
                    if (!PlaceCodeComparer.Default.Equals(context, majr.DepartureCode, kvp.DepartureCode) ||
                        !PlaceCodeComparer.Default.Equals(context, majr.ArrivalCode, kvp.ArrivalCode) ||
                        majr.SegmentGroup != kvp.SegmentGroup &&
                        majr.DepartureDateTime.Date != kvp.DepartureDateTime.Date) continue;
                    lst.Add(majr);
                    j++;
                }

                // count starts at zero and the test is >=, so a group replaces the best one only
                // with strictly more members. An anchor with two members beats one with one
                // member, but a later anchor with two members does not replace an earlier anchor
                // with two.
                if (count >= j) continue;
                count = j;
                res = new List<GdsFlightSegment>(lst);
            }

            return res;
        }

        /// <summary>
        /// Builds at most one fare component from session.FareInfos. The fare infos are grouped by
        /// a "direction|fare basis" key and only the first group is used, so Enumerable.First
        /// throws when FareInfos is empty. The carrier is the first non-null carrier code among the
        /// fixed PQ's descriptors. The component is removed by the BookDate filter at the end,
        /// which can leave an empty array. fixedPq is passed by ref but is only read.
        /// </summary>
        public static GdsFareComponent[] ApplyFares(ref GdsFixedPQ fixedPq, DataContext context,
            UapiSessionBase session, GdsBooking book)
        {
            var res = new List<GdsFareComponent>();
            var carrierCode = fixedPq.FlightSegmentValuedDescriptors.Select(d => d.CarrierCode).OfType<string>()
                .FirstOrDefault();
            // A ref parameter cannot be captured inside a lambda, so the fixed PQ is copied to a
            // local before the Select lambda below reads it.
            var gdsPq = fixedPq;

            var list = new List<IGrouping<string, FareInfo>> { session.FareInfos.GroupBy(fi =>
                    $"{UapiSessionBase.GetFareComponentDirection(context, book, fi)}|{
                        UapiSessionBase.GetFarebasis(fi, session.GDSType, session.FareCalc)}").First() };

            var fareComponentList = list.Select(x =>
            {
                // The departure date comes from the group's first fare info when that fare info
                // carries one. Otherwise it is the earliest departure date among the booking's
                // route segments, from the first fare info's origin to the last fare info's
                // destination. With neither, it stays DateTime.MinValue.
                var departureDate = DateTime.MinValue;
                if (x.First().DepartureDateSpecified)
                    departureDate = x.First().DepartureDate;
                else
                {
                    var allFlightsSegments = book.GetRouteSegments(context, x.First().Origin, x.Last().Destination);
                    if (allFlightsSegments.Any())
                    {
                        // Only the date part is kept, so two segments on the same day at different
                        // hours give the same value.
                        departureDate = allFlightsSegments.Min(z => z.DepartureDateTime.Date);
                    }
                }

                // The fare basis is read again from the group's first fare info, with the same
                // arguments used in the grouping key above.
                var fareBasis = UapiSessionBase.GetFarebasis(x.First(),
                    session.GDSType, session.FareCalc);

                // reservationClassCode comes from the first descriptor with this fare basis and
                // the chosen carrier, and is null when no descriptor has both. pqEndDates receives
                // the carrier codes of each descriptor with this fare basis. travelStartDate and
                // travelEndDate both get the single derived departure date.
                return new GdsFareComponent(carrierCode,
                    gdsPq.FlightSegmentValuedDescriptors.Select(d => d.CarrierCode).OfType<string>().ToArray(),
                    fareBasis: fareBasis,
                    destination: x.Last().Destination,
                    origin: x.First().Origin,
                    direction: UapiSessionBase.GetFareComponentDirection(context, book, x.First()),
                    travelEndDate: departureDate,
                    travelStartDate: departureDate,
                    dateOfLastUpdate: gdsPq.Created,
                    reservationClassCode: gdsPq.FlightSegmentValuedDescriptors.FirstOrDefault(d =>
                        d.FareBasis == fareBasis && d.CarrierCode == carrierCode)?.ReservationClassCode,
                    pqEndDates: gdsPq.FlightSegmentValuedDescriptors.Where(d => d.FareBasis == fareBasis)
                        .Select(d => d.CarrierCode).OfType<string>().ToArray(),
                    pqAmount: new MoneyValue(x.First().Amount));
            }).Where(fc => fc.DepartureDate >= book.BookDate).ToArray();
            return fareComponentList;
        }

        /// <summary>
        /// Builds one fare component per "direction|fare basis" group of session.FareInfos, where
        /// ApplyFares keeps only the first group. It returns null instead of an empty array when no
        /// component passes the BookDate filter. The grouping key reads airPrice.FareCalc, so
        /// airPrice must be supplied whenever FareInfos has entries, even though it defaults to
        /// null. The per-component fare basis uses session.FareCalc instead.
        /// </summary>
        public static GdsFareComponent[] GetFareComponents(GdsFixedPQ fixedPq, DataContext context,
            UapiSessionBase session, GdsBooking book, webservices.travelport.AirPricingInfo airPrice = null,
            BrivoLio.FareCalc fareCalc = null)
        {
            var res = new List<GdsFareComponent>();
            var carrierCode = fixedPq.FlightSegmentValuedDescriptors.Select(d => d.CarrierCode).OfType<string>()
                .FirstOrDefault();

            // GroupBy keeps groups in the order their keys first appear and keeps each group's
            // fare infos in source order. So First and Last give the first and last fare info of a
            // group, which supply origin and destination.
            var list = new List<IGrouping<string, FareInfo>>(session.FareInfos.GroupBy(fi =>
                $"{UapiSessionBase.GetFareComponentDirection(context, book, fi)}|{
                    UapiSessionBase.GetFarebasis(fi, session.GDSType, airPrice.FareCalc)}"));
            foreach (var fi in list)
            {
                // The departure date follows the same rule as in ApplyFares: the explicit date,
                // else the earliest date of a matching route segment, else DateTime.MinValue.
                var departureDate = DateTime.MinValue;
                if (fi.First().DepartureDateSpecified)
                    departureDate = fi.First().DepartureDate;
                else
                {
                    var allFlightsSegments = book.GetRouteSegments(context, fi.First().Origin, fi.Last().Destination);
                    if (allFlightsSegments.Any())
                    {
                        departureDate = allFlightsSegments.Min(z => z.DepartureDateTime.Date);
                    }
                }

                var fareBasis = UapiSessionBase.GetFarebasis(fi.First(),
                    session.GDSType, session.FareCalc);
                res.Add(new GdsFareComponent(carrierCode,
                    fixedPq.FlightSegmentValuedDescriptors.Select(d => d.CarrierCode).OfType<string>().ToArray(),
                    fareBasis: fareBasis,
                    destination: fi.Last().Destination,
                    origin: fi.First().Origin,
                    direction: UapiSessionBase.GetFareComponentDirection(context, book, fi.First()),
                    travelEndDate: departureDate,
                    travelStartDate: departureDate,
                    dateOfLastUpdate: fixedPq.Created,
                    reservationClassCode: fixedPq.FlightSegmentValuedDescriptors.FirstOrDefault(d =>
                        d.FareBasis == fareBasis && d.CarrierCode == carrierCode)?.ReservationClassCode,
                    pqEndDates: fixedPq.FlightSegmentValuedDescriptors.Where(d => d.FareBasis == fareBasis)
                        .Select(d => d.CarrierCode).OfType<string>().ToArray(),
                    pqAmount: new MoneyValue(fi.First().Amount)));
            }

            // Filtering happens after all groups are built. An empty result becomes null, so
            // callers have to test for null rather than for an empty array.
            var fareComponentList = res.Where(fc => fc.DepartureDate >= book.BookDate).ToArray();
            return fareComponentList.Any() ? fareComponentList : null;
        }

        /// <summary>
        /// Builds one optional service coupon for each EMD coupon of the EMD summaries that belong
        /// to the passenger at paxIndex. Only EMDs whose Key equals the EMDSummaryRef of the first
        /// service data are used. The result holds coupons in EMD order, then in coupon order
        /// within each EMD.
        /// </summary>
        public static GdsOptionalServiceCoupon[] ApplyOptionalServicesCoupons(DataContext context,
            GdsBooking book,
            webservices.travelport.ServiceData1[] serviceDatas,
            string paxIndex, List<GdsOptionalServiceCoupon> coupons,
            EMDSummaryInfo[] emds,
            UapiSessionBase session)
        {
            worldSpanTicketInfo[] ticketInfos = null;
            // The filter is lazy and re-runs on each enumeration. When serviceDatas is empty the
            // compared reference is null, so only EMDs with a null Key pass.
            var emdSummaryInfos = emds.Where(x => x.Key == serviceDatas.FirstOrDefault()?.EMDSummaryRef);
            var paxName = UapiSessionBase.GetPassengerNameByIndex(context, paxIndex, session.Passengers,
                session.SessionWelnoren);
            // An EMD first name that merely begins with the passenger's upper-case display name
            // still matches. The last name and middle name must equal surname and given name apart
            // from case.
            var filteredEmds = emdSummaryInfos.Where(emd =>
                emd.EMDTravelerInfo.NameInfo.First.StartsWith(
                    paxName.DisplayNameUpperCase) && emd.EMDTravelerInfo.NameInfo.Last.EqualsIgnoreCase(
                        paxName.Surname) &&
                emd.EMDTravelerInfo.NameInfo.Middle.EqualsIgnoreCase(paxName.GivenName));
            var result = new List<GdsOptionalServiceCoupon>();

            foreach (var emdSummaryInfo in filteredEmds)
            {
                // EmdCoupon uses int.Parse, which throws FormatException on a non-numeric coupon
                // number and aborts the whole method. CouponCount is the coupon number when it is
                // above 1, otherwise the number of coupons in the EMD. Example: coupon "3" gives
                // 3, while coupon "1" of an EMD with four coupons gives 4.
                foreach (var emdCoupon in emdSummaryInfo.EMDCoupon)
                {
                    // The coupon's flight segment is the first booking segment whose departure and
                    // arrival codes equal the EMD coupon's origin and destination, or null. The
                    // '!' before each "is { Length: > 0 }" test is only the null-forgiving
                    // operator. Each such test is true only for a non-null, non-empty
                    // EMDServicePrice array. Without one, RficSubcode becomes an empty string and
                    // the price amounts become null. IsItinerary is true when the first service
                    // data has an ItineraryIndicator.
                    result.Add(new GdsOptionalServiceCoupon(emdSummaryInfo.EMDNumber,
                        emdCoupon.Number,
                        emdCoupon.EMDCouponStatus,
                        book.FlightSegments.FirstOrDefault(seg =>
                            seg.DepartureCode == emdCoupon.Origin && seg.ArrivalCode == emdCoupon.Destination),
                        emdSummaryInfo.IssueInExchangeForEMDNumber,
                        emdSummaryInfo.Key, emdSummaryInfo.EMDServiceStatus, emdSummaryInfo.Text,
                        emdCoupon.EMDCouponUsage,
                        emdSummaryInfo.OptionalServiceIndicator.Where(i => i != null)
                            .Select(OptionalServiceIndicatorEnumHelper.MakeValue)
                            .OfType<GdsOptionalServiceIndicatorEnum>()
                            .ToArray())
                    {
                        IsItinerary = serviceDatas.FirstOrDefault()?.ItineraryIndicator != null,
                        Price = emdSummaryInfo.PaymentAmount.MakeValue(),
                        EmdIssueRetrievedFromDb = false,
                        EmdIssueDate = emdSummaryInfo.DateOfIssue.MakeDateUtc(),
                        FlightSegmentDescriptors = serviceDatas.Where(sd => sd.EMDSummaryRef == emdSummaryInfo.Key)
                            .Select(sd =>
                            {
                                // Each service data that references this EMD yields one descriptor
                                // coupon, tied to the booking segment whose Tattoo equals its
                                // SegmentRef, or to null when none does.
                                var flightSegment =
                                    book.FlightSegments.FirstOrDefault(seg => seg.Tattoo == sd.SegmentRef);
                                var ssrRegex = SsrRegex;
                                // The coupon number is the cpnno group of SsrRegex applied to the
                                // ticket coupon free text, matched against an empty string when
                                // there is no TicketCouponInfoRef. A failed match gives null.
                                // Example: free text "12 " yields "12".
                                var match = ssrRegex.Match(sd.TicketCouponInfoRef?.FreeText ?? string.Empty);
                                var cpnNo =
                                    match.Success && match.Groups["cpnno"].Success
                                        ? match.Groups["cpnno"].Value
                                        : null;

                                var cpn = new GdsOptionalServiceCoupon(sd.Text, cpnNo,
                                    sd.TicketCouponInfoRef?.Status.SafeTrim() ?? string.Empty,
                                    flightSegment,
                                    sd.Key,
                                    sd.StatusOfReport, string.Empty, string.Empty);

                                return cpn;
                            }).NotNull().ToArray(),
                        EmdCoupon = int.Parse(emdCoupon.Number),
                        RficCode = emdSummaryInfo.EMDServicePrice?.FirstOrDefault()?.Key,
                        RficSubcode = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.FirstOrDefault()!.RficSubcode
                            : String.Empty,
                        NonRefundableBase = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.First().NonRefundableBase.MakeValue()
                            : null,
                        TaxNonRefundable = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.First().TaxNonRefundable.MakeValue()
                            : null,
                        RefundableBase = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.First().RefundableBase.MakeValue()
                            : null,
                        TaxRefundable = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.First().TaxRefundable.MakeValue()
                            : null,
                        TaxFee = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.FirstOrDefault()?.TaxFee.MakeValue()
                            : null,
                        RefundableServiceEntitlement = emdSummaryInfo.EMDProfileRef?.Granted,
                        NonRefundableServiceEntitlement = false,
                        FeeApplication = emdSummaryInfo.FeeApplication ?? FeeApplicationEnum.AsApplicable,
                        CouponCount =
                            Convert.ToInt32(emdCoupon.Number) > 1
                                ? Convert.ToInt32(emdCoupon.Number)
                                : emdSummaryInfo.EMDCoupon.Length,
                        TransactionIdentifier = null,
                        RecommendationDisposition = serviceDatas.FirstOrDefault()?.RecomDispositionCode,
                        IsCancelled = false,
                        GrossBaseFareAmount = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.First().BaseFareAmount.MakeValue()
                            : null,
                        SecondaryDiscountAmount = null,
                        SecondaryDiscountId = null,
                        OriginalTicketNumber = null,
                        NetFareAmount = null,
                        CommissionGrossAmount = emdSummaryInfo.CommissionAmount.MakeValue(),
                        CommissionPercentage = Convert.ToDecimal(emdSummaryInfo.CommissionPercent),
                        ApplyCommission = emdSummaryInfo.CommissionApplyIndicator,
                        NetNetFareAmount = null,
                        PublishedFareAmount = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.FirstOrDefault()?.BaseFareAmount.MakeValue()
                            : null,
                        PassengerTtlPrice = null,
                        TaxAmount = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.FirstOrDefault()?.TaxFee.MakeValue()
                            : null,
                        TourCode = null,
                        OriginalBaggageQuantity = null,
                        AdditionalBaggageQuantity = null,
                        SsrRficSpecificData = null,
                        FeesList = emdSummaryInfo.EMDServicePrice ! is { Length: > 0 }
                            ? emdSummaryInfo.EMDServicePrice.FirstOrDefault()?.Select(e => new FeesList
                            {
                                BaseFareAmount = e.BaseFareAmount.MakeValue(),
                                FeeCategory = e.FeeCategory.AsNullableEnum<TaxCodeFeeCodeCategory>(),
                                SubRfIcdesc = string.Empty,
                                Text = e.Text ?? string.Empty,
                                TaxInfo = new List<webservices.travelport.TaxInfo>
                                {
                                    new()
                                    {
                                        // Each fee entry carries exactly one TaxInfo, built from
                                        // that entry's own tax amount, listed-tax flag and
                                        // category. FeesList has one entry per item of the first
                                        // service price, or is an empty list when there is no
                                        // price.
                                        Amount = e.TaxAmount,
                                        ListedTax = e.ListedTax.AsNullableEnum<YesNoIndicator>(),
                                        Category = e.Category
                                    }
                                },
                                TaxTotal = e.TaxFee.MakeValue()
                            }).ToList()
                            : new List<FeesList>(),
                        FormOfPayment = null,
                        EmdOriginalIssueRef = emdSummaryInfo.EMDOriginalIssueRef?.Select(x => new DocumentNumber
                        {
                            Number = x.Number,
                            IssuedInConnectionWithRef = null,
                            ConjunctedTicketInfo =
                                x.ConjunctedTicketInfo?.Select(x => x.Number).ToArray().Length > 0
                                    ? x.ConjunctedTicketInfo?.Select(x => x.Number).ToArray().First()
                                    : null
                        }).ToList(),
                        ConcurSegmentCouponExchanged = null
                    });
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Returns the tiny ticket views for one passenger: tickets marked IsActual first, then the
        /// rest, each group in ticketInfos order. A ticket qualifies when PaxTattoosComparer
        /// matches its PaxIndex and every coupon's departure and arrival codes appear together in
        /// one of its flight segment descriptors. A ticket without descriptors fails whenever there
        /// is at least one coupon. With an empty coupon list, All is true, so every ticket of the
        /// passenger qualifies.
        /// </summary>
        public static GdsTicketTiny[] ApplyTickets(DataContext context, GdsBooking book,
            webservices.travelport.worldSpanTicketInfo[] ticketInfos,
            string paxIndex, string tattoo, string[] emdNumbers, List<GdsOptionalServiceCoupon> coupons,
            UapiSessionBase session,
            GdsFlightSegment[] allFlightSegments)
        {
            var result = new List<GdsTicketTiny>();
            foreach (var ticketInfo in ticketInfos.Where(x =>
                         x.IsActual &&
                         PaxTattoosComparer.Default.Equals(x.PaxIndex, paxIndex)
                         && coupons.All(c =>
                             x.FlightSegmentDescriptors is { Length: > 0 } && x.FlightSegmentDescriptors.Any(d =>
                                 c.DepartureCode == d.DepartureCode && c.ArrivalCode == d.ArrivalCode))))
            {
                // The passenger name is fetched for each ticket and its totals are overwritten
                // with that ticket's amounts before the name is wrapped with the ticket.
                var paxName = UapiSessionBase.GetPassengerNameByIndex(context, paxIndex, session.Passengers,
                    session.SessionWelnoren);
                paxName.TotalChargeAmount = new MoneyValue(ticketInfo.PassengerTotalChargeAmount);
                paxName.TotalTaxAmount = new MoneyValue(ticketInfo.PassengerTotalTaxAmount);
                paxName.TotalTicketAmount = new MoneyValue(ticketInfo.PassengerTotalTicketsAmount);
                // TotalPriceAmount is filled from the commission amount, and from an empty string
                // when the ticket has no commission.
                paxName.TotalPriceAmount =
                    new MoneyValue(ticketInfo.Commission?.CommissionAmount ?? string.Empty);

                result.Add(new GdsTicketTiny(ticketInfo, paxName)
                {
                    ApplyEmdRef = ticketInfo.EMDReferenceRef?.Key
                });
            }

            // This second pass repeats the first with the opposite IsActual test. Its tickets are
            // added after the actual ones, so callers taking the first entry get an actual ticket
            // when one exists.
            foreach (var ticketInfo in ticketInfos.Where(x =>
                         !x.IsActual &&
                         PaxTattoosComparer.Default.Equals(x.PaxIndex, paxIndex)
                         && coupons.All(c =>
                             x.FlightSegmentDescriptors is { Length: > 0 } && x.FlightSegmentDescriptors.Any(d =>
                                 c.DepartureCode == d.DepartureCode && c.ArrivalCode == d.ArrivalCode))))
            {
                var paxName = UapiSessionBase.GetPassengerNameByIndex(context, paxIndex, session.Passengers,
                    session.SessionWelnoren);
                paxName.TotalChargeAmount = new MoneyValue(ticketInfo.PassengerTotalChargeAmount);
                paxName.TotalTaxAmount = new MoneyValue(ticketInfo.PassengerTotalTaxAmount);
                paxName.TotalTicketAmount = new MoneyValue(ticketInfo.PassengerTotalTicketsAmount);
                paxName.TotalPriceAmount =
                    new MoneyValue(ticketInfo.Commission?.CommissionAmount ?? string.Empty);

                result.Add(new GdsTicketTiny(ticketInfo, paxName)
                {
                    ApplyEmdRef = ticketInfo.EMDReferenceRef?.Key
                });
            }

            return result.ToArray();
        }

        /// <summary>
        /// Selects existing optional services of the booking for one passenger and updates their
        /// EMD fields; it creates no new services. A service qualifies when three things hold. Its
        /// PaxIndex equals paxIndex. Its Tattoo equals tattoo, or its EmdNumbersString contains one
        /// of emdNumbers as a substring. It has any of the initial, confirmed or EMD SSRs. Finally,
        /// every one of its coupons must have a descriptor with the coupon's own departure and
        /// arrival codes.
        /// </summary>
        public static GdsOptionalService[] ApplyOptionalServices(DataContext context, GdsBooking book,
            webservices.travelport.ServiceData1[] serviceDatas,
            string paxIndex, string tattoo, string[] emdNumbers, List<GdsOptionalServiceCoupon> coupons,
            EMDSummaryInfo[] emds, GdsSsr[] initialSsrs, GdsSsr[] confirmSsrs, GdsSsr[] emdSsrs,
            UapiSessionBase session)
        {
            var result = new List<GdsOptionalService>();
            // The substring test means an EMD number that is part of a longer number in
            // EmdNumbersString also matches. emdNumbers is only read when EmdNumbersString is not
            // null.
            foreach (var existService in book.OptionalServices.Where(x =>
                         paxIndex == x.PaxIndex &&
                         (tattoo == x.Tattoo || x.EmdNumbersString != null &&
                          emdNumbers.Any(y => x.EmdNumbersString.Contains(y))))
                         .Where(x =>
                             (initialSsrs.Any(x.HasSsr) || confirmSsrs.Any(x.HasSsr)) ||
                             emdSsrs.Any(x.HasSsr))
                         .Where(x => x.Coupons.All(c =>
                         {
                             var res1 = c.FlightSegmentDescriptors.Any(d =>
                                 c.DepartureCode == d.DepartureCode && c.ArrivalCode == d.ArrivalCode);
                             var res2 = x.Coupons.Contains(c);
                             return res1 && res2;
                         })))
            {
                // The service object from the booking is changed in place, so the update is
                // visible through book.OptionalServices as well as through the returned array.
                ApplyOptionalServicesFareRule(existService, emds, serviceDatas);

                result.Add(existService);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Copies value type, secondary discount, original EMD number, net and commission amounts,
        /// and the commission flag from the EMD summary onto the service. The EMD is the one whose
        /// Key equals the first service data's EMDSummaryRef. When several EMDs share that key, the
        /// last one's values remain. When none match, the service is left as it was.
        /// </summary>
        private static void ApplyOptionalServicesFareRule(GdsOptionalService service, EMDSummaryInfo[] emds,
            ServiceData1[] serviceDatas)
        {
            foreach (var emdSummaryInfo in emds.Where(x => x.Key == serviceDatas.FirstOrDefault()?.EMDSummaryRef))
            {
                service.ValueType = emdSummaryInfo.ValueType?.ToString();

                service.SecondaryDiscountId = emdSummaryInfo.SecondaryDiscountId;
                service.OriginalEmdNo = emdSummaryInfo.OriginalEMD?.Number;
                service.NetFareAmount = emdSummaryInfo.NetAmount.MakeValue();
                service.CommissionGrossAmount = emdSummaryInfo.CommissionAmount.MakeValue();
                // Convert.ToDecimal turns a null CommissionPercent into 0 and throws
                // FormatException on text that is not a number.
                service.CommissionPercentage = Convert.ToDecimal(emdSummaryInfo.CommissionPercent);
                service.ApplyCommission = emdSummaryInfo.CommissionApplyIndicator;
            }
        }

        /// <summary>
        /// Same selection as the overload with a session. Here the passenger is matched by name,
        /// resolved from the TravelerRef of the first service data, rather than by PaxIndex. For
        /// each selected service it also merges the given coupons into the service's Coupons.
        /// Callers in this file use it for the merge and ignore the returned array.
        /// </summary>
        public static GdsOptionalService[] ApplyOptionalServices(DataContext context, GdsBooking book,
            webservices.travelport.ServiceData1[] serviceDatas,
            string paxIndex, string tattoo, string[] emdNumbers, List<GdsOptionalServiceCoupon> coupons,
            EMDSummaryInfo[] emds, GdsSsr[] initialSsrs, GdsSsr[] confirmSsrs, GdsSsr[] emdSsrs)
        {
            var paxName = book.GetPassengerNameForService(context, paxName1: null,
                serviceDatas.FirstOrDefault()?.TravelerRef, null);

            var result = new List<GdsOptionalService>();
            foreach (var existService in book.OptionalServices.Where(x =>
                         paxName.Equals(x.PaxName) &&
                         (tattoo == x.Tattoo || x.EmdNumbersString != null &&
                          emdNumbers.Any(y => x.EmdNumbersString.Contains(y))))
                         .Where(x =>
                             (initialSsrs.Any(x.HasSsr) || confirmSsrs.Any(x.HasSsr)) ||
                             emdSsrs.Any(x.HasSsr))
                         .Where(x => x.Coupons.All(c =>
                             c.FlightSegmentDescriptors.Any(d =>
                                 c.DepartureCode == d.DepartureCode && c.ArrivalCode == d.ArrivalCode))))
            {
                ApplyOptionalServicesFareRule(existService, emds, serviceDatas);

                // Only coupons whose Equals with the service returns true are merged. Each is
                // looked up among the service's coupons through the two-argument Equals overload.
                foreach (var coupon in coupons.Where(cpn => cpn.Equals(existService)))
                {
                    var flightSegmentDescriptor = existService.Coupons.FirstOrDefault(c => c.Equals(coupon, true));
                    switch (flightSegmentDescriptor)
                    {
                        // A coupon with no counterpart is appended to a new Coupons array.
                        // continue moves to the next coupon, not out of the switch.
                        case null:
                            existService.Coupons = existService.Coupons.Append(coupon).ToArray();
                            continue;
                        case not null:
                            // An existing counterpart takes the incoming EmdNo only when that
                            // number is non-empty and differs from its own. An empty incoming
                            // number never clears a stored one.
                            if (string.IsNullOrEmpty(coupon.EmdNo) || flightSegmentDescriptor.EmdNo == coupon.EmdNo)
                                continue;

                            flightSegmentDescriptor.EmdNo = coupon.EmdNo;
                            break;
                    }
                }

                result.Add(existService);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Returns flightSegments unchanged. Its effect is to add AirSegmentRef keys to
        /// session.AirSegmentRefIds, and to give optional services without an AirSegmentRef the one
        /// from a matching user-specific entry.
        /// </summary>
        public static GdsFlightSegment[] GetSingularFlightSegments(GdsFlightSegment[] flightSegments,
            DataContext context, GdsBooking book, UapiSessionBase session)
        {
            List<GdsFlightSegment> userSegments = null;
            foreach (var ss in book.UserSpecifics)
            {
                // userSegments is built once, from the SegmentRefs of the first user-specific
                // entry, and then reused for every later entry.
                if (userSegments == null)
                    userSegments = book.GetSegmentsByTattoos(context, ss.SegmentRefs.Select(s => s.Key)).ToList();
                // An entry counts only when its departure and arrival codes equal those of one of
                // those segments. Other entries add nothing.
                if (!userSegments.Any(s => s.DepartureCode == ss.DepartureCode && s.ArrivalCode == ss.ArrivalCode)) continue;
                session.AirSegmentRefIds.Add(ss.AirSegmentRef.Key);
                // Services are linked when their SsrTattoos contain the entry's Priority, or its
                // SsrTattoo when Priority is null.
                foreach (var ta in book.OptionalServices.Where(
                             x => x.SsrTattoos.Contains(ss.Priority ?? ss.SsrTattoo)))
                {
                    if (ta.AirSegmentRef != null)
                        session.AirSegmentRefIds.Add(ta.AirSegmentRef.Key);
                    else
                    {
                        // A service without an AirSegmentRef takes the entry's reference object
                        // itself, and its key is collected as well.
                        ta.AirSegmentRef = ss.AirSegmentRef;
                        session.AirSegmentRefIds.Add(ta.AirSegmentRef.Key);
                    }
                }
            }

            return flightSegments;
        }

        /// <summary>
        /// Returns null for blank text or text shorter than 4 characters. Otherwise it returns
        /// characters 1 to 3, and for text of exactly 17 characters it also appends characters 4 to
        /// 14 when they parse as a long. Example: "E0011234567890199" gives "001" plus
        /// "12345678901", that is "00112345678901". Any 10-character text gives only its characters
        /// 1 to 3.
        /// </summary>
        public static string GetEmdNumberFromSsr(string ssrFreeText)
        {
            if (string.IsNullOrWhiteSpace(ssrFreeText) || ssrFreeText.Length < 4)
                return null;
            var number1 = ssrFreeText.Substring(1, 3);
            if (ssrFreeText.Length != 17)
                return number1 + string.Empty;
            var number2 = ssrFreeText.Substring(4, 11);
            // long.TryParse accepts a leading sign and surrounding whitespace, so such characters
            // inside the 11-character part still pass and are returned as they stand.
            if (!long.TryParse(number2, out _))
                return null;
            return number1 + number2;
        }

        /// <summary>
        /// Match must start at the beginning and must not begin with "DX ". The callers read only
        /// the named group cpnno: a digit followed by one or more commas, letters or digits, or
        /// nothing. It is followed by a space or the end of the text. Example: "12 " gives "12".
        /// "5" alone gives an empty cpnno that still reports Success, so callers get "" rather than
        /// null. Text like "ABCD" fails to match. The optional groups after cpnno are not read
        /// here.
        /// </summary>
        private static readonly Regex SsrRegex = new Regex(
            @"^(?!DX )(?: NE|RN)? ?([A-Z]{1,3} )?[0-9]{0,1}(?<cpnno>[0-9]{1}[,A-Za-z0-9]+|)( |$)(?<cpnstat>(ER|RN|DE|OE|PE|IR|XR|D|E|F|P|R|T|X|O|BL|PF|V|G|I))?(?<dot1>0|1|4|5|L|O|R|S|W|X)?(?<dot2>0|1|2|3|4|5|6|7|8|9|A|B|C|D|E|F|G|H|J|L|N|P|Q|R|S|T|U|V|W|X|Y|Z|)?(?<dot3>[ABDEFHIJKLMNPQRSTUVWXYZ]|)?(?<dot4>[DYN])?(?<dot5>[GX8])?(?<dot6>[FGIMN])?(?<dot8>[ACDGHPR])?(?<dot9>[ACDGKMNP])?(?<dot10>[ACDKMN])?(?<dot12>[ABEMRNXY])?(?<dot13>[BCDGNP])?",
            RegexOptions.Compiled);

        /// <summary>
        /// Builds a coupon for an SSR with status "0". It is tied to the segment the SSR names
        /// through SegmentRef. When SegmentRef is null, the segment comes from a user-specific
        /// entry matching the SSR's origin, departure date and destination.
        /// </summary>
        public static GdsOptionalServiceCoupon GetCoupon(SSR1 ssr, GdsBooking book,
            webservices.travelport.BookingTraveler1 traveler, UapiSessionBase session)
        {
            // The date is compared as text: day, abbreviated month name in the current culture,
            // then the year with at least three digits, all uppercased. The flight segment is
            // found through the entry's AirSegmentRef key first, then through its FlightSegmentRef
            // key.
            var seg = ssr.SegmentRef == null
                ? book.UserSpecifics.Where(x =>
                        x.DepartureCode == ssr.Origin && x.DepartureDateTime.ToString("ddMMMyyy").ToUpper() ==
                        ssr.Departure && x.ArrivalCode == ssr.Destination)
                    .Select(x =>
                        book.FlightSegments.FirstOrDefault(s => s.Tattoo == x.AirSegmentRef.Key) ??
                        book.FlightSegments.FirstOrDefault(s => s.Tattoo == x.FlightSegmentRef.Key)).FirstOrDefault()
                : book.FlightSegments.FirstOrDefault(s => s.Tattoo == ssr.SegmentRef);
            var initial = book.InitialSsrs.Where(x => x.HasSsr(ssr.Key));
            var confirm = book.ConfirmSsrs.Where(x => x.HasSsr(ssr.Key));
            var emd = book.EmdSsrs.Where(x => x.HasSsr(ssr.Key));
            var existService = book.OptionalServices.FirstOrDefault(x =>
                x.PaxIndex == traveler.Key && (!initial.Concat(confirm).Concat(emd).Any(x.HasSsr) ||
                                               emd.Any(x.HasSsr)));
            // When the SSR free text contains the DOT action item description pattern,
            // ssr.FreeText is replaced by just the matched part. This changes the SSR object the
            // caller passed in.
            var matchDoTRefx =
                UapiSessionBase.DotActionItemsTemplateDscRegex.Match(ssr.FreeText ?? string.Empty);
            if (matchDoTRefx.Success)
            {
                ssr.FreeText = matchDoTRefx.Value;
            }

            // DOTR SSRs with free text are parsed with the DOT action item template, and all
            // others with SsrRegex. The coupon number is the cpnno group, or null when the match
            // fails.
            var match = ssr.Type != "DOTR" || ssr.FreeText is null
                ? SsrRegex.Match(ssr.FreeText ?? string.Empty)
                : UapiSessionBase.DotActionItemsTemplateRegex.Match(ssr.FreeText ?? string.Empty);
            var cpnNo =
                match.Success && match.Groups["cpnno"].Success
                    ? match.Groups["cpnno"].Value
                    : null;
            return new GdsOptionalServiceCoupon(ssr.Text, cpnNo, "0", seg, null, ssr.Key,
                ssr.Status, ssr.FreeText, null);
        }

        /// <summary>
        /// Turns each coupon of an EMD summary into an optional service coupon. Each coupon carries
        /// prices, fees, fare rule text and, where found, a hotel or car reference. The EMD's
        /// VendorLocator is dereferenced, so it must not be null.
        /// </summary>
        public static List<GdsOptionalServiceCoupon> GetEmdCoupons(webservices.travelport.EMDSummaryInfo emdSummaryInfo, GdsBooking book, webservices.travelport.BookingTraveler1 paxCpn, UapiSessionBase session)
        {
            var emdCoupons = new List<GdsOptionalServiceCoupon>();
            var paxName = UapiSessionBase.GetPassengerNameByIndex(book.GdsBookingSource, paxCpn.Key, book.Passengers, session.SessionWelnoren);
            // A hotel entry matches when its PnrAlphaCode or ProviderLocatorCode equals the vendor
            // locator. SafeEquals returns false when either side is null, so null codes never
            // match each other.
            var htl = book.HtlData.FirstOrDefault(x => SafeEquals(x.PnrAlphaCode, emdSummaryInfo.VendorLocator) || SafeEquals(x.ProviderLocatorCode, emdSummaryInfo.VendorLocator));
            bool SafeEquals(string one, string two)
            {
                if (one == null || two == null)
                    return false;
                return one.EqualsWithInvariantCulture(two);
            }
            // The car lookup is skipped when a hotel matched or the vendor locator starts with
            // "15RH". In those cases car stays null.
            GdsCar car = htl is not null || emdSummaryInfo.VendorLocator.StartsWith("15RH") ?
                null :
                book.Car.FirstOrDefault(x => SafeEquals(x.PnrAlphaCode, emdSummaryInfo.VendorLocator) || SafeEquals(x.ProviderLocatorCode, emdSummaryInfo.VendorLocator));
            // A hotel match gives HTL. A car match, or the service description "CAR SEGMENT"
            // ignoring case, gives CAR. Everything else gives Default.
            SsrType ssrType = htl is not null ?
                SsrType.HTL :
                car is not null || emdSummaryInfo.ServiceDescription.EqualsIgnoreCase("CAR SEGMENT") ?
                    SsrType.CAR :
                    SsrType.Default;
            foreach (var emdCoupon in emdSummaryInfo.EMDCoupon)
            {
                // Only Default coupons are tied to a flight segment. The segment must have the
                // coupon's origin, destination and departure date; the time of day is ignored.
                var flightSegment = SsrType.Default == ssrType ?
                    book.FlightSegments.FirstOrDefault(s => s.DepartureCode == emdCoupon.Origin && s.DepartureDateTime.Date == emdCoupon.Departure.Date && s.ArrivalCode == emdCoupon.Destination) :
                    null;

                // Price fields come from the first service price, or null when there is none.
                // IsItinerary is always false here. SupplierBookingLocator starts as the car
                // locator, falling back to the hotel locator. int.Parse on the coupon number
                // throws on a non-numeric value.
                var cpn = new GdsOptionalServiceCoupon(emdSummaryInfo.EMDNumber,
                    emdCoupon.Number,
                    emdCoupon.EMDCouponStatus,
                    flightSegment,
                    emdSummaryInfo.IssueInExchangeForEMDNumber,
                    emdSummaryInfo.Key, emdSummaryInfo.EMDServiceStatus, emdSummaryInfo.Text,
                    emdCoupon.EMDCouponUsage,
                    emdSummaryInfo.OptionalServiceIndicator == null
                        ? Array.Empty<GdsOptionalServiceIndicatorEnum>()
                        : emdSummaryInfo.OptionalServiceIndicator.Select(OptionalServiceIndicatorEnumHelper.MakeValue)
                            .OfType<GdsOptionalServiceIndicatorEnum>()
                            .ToArray())
                {
                    IsItinerary = false,
                    Price = emdSummaryInfo.PaymentAmount.MakeValue(),
                    EmdCoupon = int.Parse(emdCoupon.Number),
                    RficCode = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()?.Key,
                    RficSubcode = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()?.RficSubcode,
                    NonRefundableBase = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()
                        ?.NonRefundableBase.MakeValue(),
                    TaxNonRefundable = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()
                        ?.TaxNonRefundable.MakeValue(),
                    RefundableBase = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()
                        ?.RefundableBase.MakeValue(),
                    TaxRefundable = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()
                        ?.TaxRefundable.MakeValue(),
                    TaxFee = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()?.TaxFee.MakeValue(),
                    RefundableServiceEntitlement = emdSummaryInfo.EMDProfileRef?.Granted,
                    NonRefundableServiceEntitlement = false,
                    FeeApplication = emdSummaryInfo.FeeApplication ?? FeeApplicationEnum.AsApplicable,
                    IsCancelled = false,
                    GrossBaseFareAmount = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()?.BaseFareAmount.MakeValue(),
                    CommissionGrossAmount = emdSummaryInfo.CommissionAmount.MakeValue(),
                    CommissionPercentage = Convert.ToDecimal(emdSummaryInfo.CommissionPercent),
                    ApplyCommission = emdSummaryInfo.CommissionApplyIndicator,
                    PublishedFareAmount = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()?.BaseFareAmount.MakeValue(),
                    TaxAmount = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()?.TaxFee.MakeValue(),
                    RecommendationDisposition = emdSummaryInfo.RecommendationDispositionCode,
                    FeesList = emdSummaryInfo.EMDServicePrice.EmptyIfNull().FirstOrDefault()?.Select(e => new FeesList
                    {
                        BaseFareAmount = e.BaseFareAmount.MakeValue(),
                        FeeCategory = e.FeeCategory.AsNullableEnum<TaxCodeFeeCodeCategory>(),
                        SubRfIcdesc = string.Empty,
                        Text = e.Text ?? string.Empty,
                        TaxInfo = new List<TaxInfo>()
                        {
                            new ()
                            {
                                // As in ApplyOptionalServicesCoupons, each fee entry gets a single
                                // TaxInfo from its own tax fields. The list is empty when no
                                // service price exists.
                                Amount = e.TaxAmount,
                                ListedTax = e.ListedTax.AsNullableEnum<YesNoIndicator>(),
                                Category = e.Category
                            }
                        },
                        TaxTotal = e.TaxFee.MakeValue()
                    })?.ToList() ?? new List<FeesList>(),
                    Ssrtype = ssrType,
                    SupplierBookingLocator = car?.ProviderLocatorCode ?? htl?.ProviderLocatorCode,
                    EmdOriginalIssueRef = emdSummaryInfo.EMDOriginalIssueRef?.Select(d => new DocumentNumber()
                    {
                        Number = d.Number,
                        IssuedInConnectionWithRef = d.IssuedInConnectionWithRef,
                        ConjunctedTicketInfo = d.ConjunctedTicketInfo?.Select(c => c.Number).ToArray().Length > 0 
                            ? d.ConjunctedTicketInfo?.Select(c=>c.Number).ToArray().First() 
                            : null
                    }).ToList()
                };
                // For "15RH" vendor locators, the hotel reference comes from the first hotel entry
                // whose EmdNumbers contain this EMD number, not from the locator match above.
                if (emdSummaryInfo.VendorLocator.StartsWith("15RH"))
                {
                    cpn.HotelReference = book.HtlData.FirstOrDefault(h => h.EmdNumbers.Contains(emdSummaryInfo.EMDNumber))
                        ?.Key;
                }
                else if (htl is not null && ssrType == SsrType.HTL)
                {
                    // The hotel and car branches overwrite SupplierBookingLocator with the matched
                    // entry's provider locator and set the matching reference key.
                    cpn.SupplierBookingLocator = htl.ProviderLocatorCode;
                    cpn.HotelReference = htl.Key;
                }
                else if (car is not null && ssrType == SsrType.CAR)
                {
                    cpn.SupplierBookingLocator = car.ProviderLocatorCode;
                    cpn.CarReference = car.Key;
                }

                var additionalRemarks = emdSummaryInfo.AdditionalRemarks ?? Array.Empty<EMDAdditionalRemarks>();
                // Remarks without private information are skipped. SingleOrDefault throws when one
                // remark holds more than one "FR" entry.
                foreach (var remark in additionalRemarks.Where(remark => (remark.PrivateInformation ?? Array.Empty<EMDPrivateInformation>()).Length > 0))
                {
                    var singleOrDefault =
                        remark.PrivateInformation?
                            .EmptyIfNull()
                            .SingleOrDefault(x => string.Equals(x.Code, "FR", StringComparison.OrdinalIgnoreCase));
                    // The "FR" entry's text has every "FR" removed and is trimmed. It is appended
                    // after a "|" unless it equals the current FareRule ignoring case, and becomes
                    // the FareRule when none is set yet. Example: remarks "FR ABC" then "FR DEF"
                    // give "ABC|DEF". A repeated "FR ABC" adds nothing.
                    cpn.FareRule = singleOrDefault == null ||
                        singleOrDefault.Text.Replace("FR", "").SafeTrim().EqualsIgnoreCase(cpn.FareRule.SafeTrim())
                        ? cpn.FareRule
                        :
                        cpn.FareRule == null ? singleOrDefault.Text.Replace("FR", "").SafeTrim() : $"{cpn.FareRule}|{singleOrDefault.Text.Replace("FR", "").SafeTrim()}";
                }

                emdCoupons.Add(cpn);
            }

            return emdCoupons;
        }

        /// <summary>
        /// Processes a traveler's SSRs one by one. Hotel and car request SSRs are excluded from
        /// coupon building and only mapped to ancillaries. Each remaining SSR may get a segment
        /// reference, becomes a coupon and is linked to tickets. It is merged into existing
        /// optional services, and it may create a new service from the EMD summary whose Key equals
        /// its free text. Each SSR's FreeText must not be null, since it is trimmed and matched.
        /// </summary>
        public static void ApplyOptionalServices(DataContext context, GdsBooking book,
            webservices.travelport.SSR1[] allSsrs, webservices.travelport.BookingTraveler1 traveler,
            UapiSessionBase session, GdsFlightSegment[] allFlightSegments,
            List<webservices.travelport.EMDSummaryInfo> emds, List<webservices.travelport.ServiceData1> serviceDatas)
        {
            var paxName = book.GetPassengerNameForService(context, paxName1: null, null, traveler.Key);

            // Selects the SSRs that describe hotel or car requests, by type or by the listed free
            // text prefixes.
            var htlCarAncillarySsrs = allSsrs.Where(x =>
                x.Type is "HHLU" || x.Type is "CHD" or "CHA" || x.Type is "HHLU" or "HCA" ||
                x.FreeText.Trim().StartsWith("RATEREQUEST") || x.FreeText.Trim().StartsWith("HTLRQSTAT") ||
                x.FreeText.Trim().StartsWith("HTLRQSTOF") ||
                x.FreeText.Trim().ToLower().StartsWith("hotel rate uninformed")).ToList();
            // Select is lazy, so the ancillary mappers run again on every enumeration, including
            // each Any and FirstOrDefault further down.
            var htlAncillaries = htlCarAncillarySsrs.Where(x => x.FreeText.Contains("HOTEL HTL UNA"))
                .Select(HotelAncillaryMapper.MapToHotelAncillary);
            var carAncillaries = htlCarAncillarySsrs.Where(x => x.FreeText.Contains("CAR CAR UNA"))
                .Select(CarAncillaryMapper.MapToCarAncillary);

            // SSRs with the hotel or car types or the listed free text prefixes are left out. The
            // HTLRQSTAT and HTLRQSTOF prefixes are not in this exclusion, so those SSRs are still
            // processed below.
            var adjustedSsrs = allSsrs.Where(x =>
                    !(x.Type is "HHLU" or "CHD" or "CHA" or "HCA" or "HRC" or "HRS" || x.Type is "CHD" or "CHA" or "HCA" ||
                      x.FreeText.Trim().StartsWith("RATEREQUEST") ||
                      x.FreeText.Trim().ToLower().StartsWith("hotel rate uninformed")))
                .ToList();
            // Changes to ssr.FreeText and ssr.SegmentRef in this loop stay on the caller's SSR
            // objects. Later iterations see them, for instance when a borrowed SegmentRef is read.
            foreach(var ssr in adjustedSsrs)
            {
                // A lazy query of the traveler's tickets that have a descriptor equal to a segment
                // built from the SSR's board and off cities, with Board as Destination and Off as
                // Origin.
                var ssrTicketInfos= book.TicketInfos.EmptyIfNull().Where(
                        t =>
                            t.PaxIndex == traveler.Key && t.FlightSegmentDescriptors.EmptyIfNull().Any(
                                d => ssr.SiSourceDesignatorBoardOffCities.EmptyIfNull().Select(y => new GdsFlightSegment(new FlightSegment1
                                {
                                    Destination = y.Board,
                                    Origin = y.Off,
                                    ProviderCode = string.Empty,
                                    Duration = null,

                                }, new FlightSegmentValue(), context)).Any(s => d.Equals(s))));
                // The template match is taken from the free text before any trimming below. The
                // DOTR branch uses it to cut FreeText down to the matched part.
                var matchDotActionItemsTemplateRegex = UapiSessionBase.DotActionItemsTemplateRegex.Match(ssr.FreeText);
                // A DOTR SSR whose cities match no ticket falls back to all tickets of the
                // traveler.
                if (ssr.Type == "DOTR" && ssrTicketInfos.Any() is false)
                {
                    ssrTicketInfos= book.TicketInfos.EmptyIfNull().Where(t => t.PaxIndex == traveler.Key).ToList();
                }

                if (ssr.Type == "DOTR" && allFlightSegments.Any())
                {
                    ssr.FreeText = matchDotActionItemsTemplateRegex.Success
                        ? matchDotActionItemsTemplateRegex.Value
                        : ssr.FreeText;
                    var flightSegments = new List<FlightSegment>();
                    foreach (var descriptor in ssrTicketInfos.SelectMany(x => x.FlightSegmentDescriptors.EmptyIfNull().ToList()))
                    {
                        // The second condition does not depend on the descriptor. If any booking
                        // segment equals a segment built from the SSR's origin and destination,
                        // every descriptor of those tickets is taken.
                        if (allFlightSegments.Any(x =>
                                x.Equals(descriptor) || x.Equals(new GdsFlightSegment(new FlightSegment1()
                                {
                                    Destination = ssr.Destination,
                                    Origin = ssr.Origin
                                }, new FlightSegmentValue(), context))))
                        {
                            flightSegments.Add(descriptor);
                        }
                    }

                    if (flightSegments.Any() is false)
                    {
                        flightSegments.AddRange(ssrTicketInfos.SelectMany(x => x.FlightSegmentDescriptors.EmptyIfNull()
                            .ToList()));
                    }

                    // The SSR gets the tattoo of the first booking segment found among the
                    // collected descriptors, in allFlightSegments order, or null when none is
                    // found.
                    ssr.SegmentRef = allFlightSegments.FirstOrDefault(s => flightSegments.Contains(s))?.Tattoo;
                }

                if (!string.IsNullOrWhiteSpace(ssr.SegmentRef))
                {
                    // Each booking segment with this tattoo gets a new SsrRef array with this SSR
                    // appended. The ToList call forces the Select to run; without it no assignment
                    // would take place.
                    book.FlightSegments.Where(seg => seg.Tattoo == ssr.SegmentRef)
                        .Select(seg => seg.SegmentSsrRefs = seg.SegmentSsrRefs.Concat(new[]
                        {
                            new SsrRef
                            {
                                Tattoo = ssr.Key,
                                Code = ssr.Type,
                                Data = ssr.FreeText,
                                SupplierLocator = ssr.Carrier
                            }
                        }).ToArray()).ToList();
                }

                // An ASVC SSR with the same carrier and status whose free text contains "REQUEST
                // 1A" after its first character. The SSR being processed can itself be this match.
                var request1ASsr = adjustedSsrs.FirstOrDefault(x =>
                    x.Type == "ASVC" && x.Carrier == ssr.Carrier && x.Status == ssr.Status &&
                    x.FreeText.IndexOf("REQUEST 1A", StringComparison.Ordinal) > 0);
                if (request1ASsr != null && ssr.SegmentRef == null)
                {
                    ssr.SegmentRef = request1ASsr.SegmentRef;
                }

                // SSRs that still have no SegmentRef produce no coupon and no service.
                if (ssr.SegmentRef == null)
                    continue;

                var flightSegment =
                    allFlightSegments?.FirstOrDefault(s => s.Tattoo == ssr.SegmentRef);

                var matchDoTRefx = UapiSessionBase.DotActionItemsTemplateDscRegex.Match(ssr.FreeText);
                if (matchDoTRefx.Success)
                {
                    ssr.FreeText = matchDoTRefx.Value;
                }

                // As in GetCoupon, DOTR SSRs use the DOT action item template and the rest use
                // SsrRegex, and cpnno supplies the coupon number.
                var match = ssr.Type != "DOTR"
                    ? SsrRegex.Match(ssr.FreeText)
                    : UapiSessionBase.DotActionItemsTemplateRegex.Match(ssr.FreeText);
                var cpnNo =
                    match.Success && match.Groups["cpnno"].Success
                        ? match.Groups["cpnno"].Value
                        : null;
                var cpn = new GdsOptionalServiceCoupon(ssr.Text, cpnNo, "0", flightSegment, null, ssr.Key,
                    ssr.Status, ssr.FreeText, null);
                // The coupon is marked HTL whenever such an ASVC SSR exists, even when the SSR
                // already had its own SegmentRef. RFIC code and subcode come from the SSR's
                // category and subcode.
                cpn.Ssrtype = request1ASsr is null ? SsrType.Default : SsrType.HTL;
                cpn.RficCode = ssr.Category;
                cpn.RficSubcode = ssr.Subcode;
                var emdNo = GetEmdNumberFromSsr(ssr.FreeText);

                // Only actual tickets of this traveler with a descriptor equal to the coupon's
                // flight segment are used to link the coupon.
                var ticketInfos = book.TicketInfos.EmptyIfNull().Where(x =>
                    x.IsActual &&
                    x.PaxIndex == traveler.Key &&
                    x.FlightSegmentDescriptors.EmptyIfNull().Any(d => d.Equals(flightSegment))).ToList();
                var coupons = new List<GdsOptionalServiceCoupon> { cpn };

                // An existing service is first found by this EMD number. Failing that, it is found
                // by traveler, RFIC code or an empty stored code, subcode, and a coupon with this
                // SSR's tattoo; in that case emdNo switches to that service's first EMD number.
                var existService = book.OptionalServices.FirstOrDefault(
                    x => !string.IsNullOrEmpty(emdNo) && x.EmdNumbers is { Length: > 0 } &&
                         x.EmdNumbers.Any(n => emdNo == n));
                if (existService == null)
                {
                    existService = book.OptionalServices.FirstOrDefault(x =>
                        x.PaxIndex == traveler.Key && (x.RficCode == cpn.RficCode || x.RficCode == "") &&
                        x.RficSubcode == cpn.RficSubcode &&
                        x.Coupons.Any(c => c.SsrTattoo == ssr.Key));
                    if (existService != null)
                        emdNo = existService.EmdNumbers?.FirstOrDefault();
                }

                // With a null PQ the call returns null. Its effect here is to set TicketReference
                // and PassengerName on cpn from the first ticket whose descriptors cover cpn's
                // departure and arrival codes.
                var adjusted = AdjustCouponsWithTicketInfos(context, book, session, coupons, ticketInfos, null);
                var ticket = AdjustMatchedTicketInfoWithSsrTattoo(adjusted, ssr, ticketInfos);

                // Merges cpn into matching existing services through the overload without a
                // session. Only service data for this segment or for no segment is passed, and the
                // SSR itself serves as the initial, confirmed and EMD SSR set.
                ApplyOptionalServices(context, book, serviceDatas.Where(d =>
                    d.SegmentRef == null || d.SegmentRef == ssr.SegmentRef
                ).ToArray(),
                    traveler.Key, ssr.Key, new[] { emdNo }, coupons,
                    emds.Where(x => x.Key == ssr.FreeText).ToArray(), new[] { ssr },
                    new[] { ssr }, new[] { ssr });
                // The EMD summary is linked through a Key equal to the SSR free text, after the
                // trimming above.
                var emdSummaryInfo = emds.FirstOrDefault(x => x.Key == ssr.FreeText);
                if (emdSummaryInfo != null)
                {
                    var cpns = GetEmdCoupons(emdSummaryInfo, book, traveler, session);

                    // An EMD service matches when it belongs to the traveler and its
                    // EmdNumbersString contains emdNo. It must also hold an SSR with the same
                    // carrier and the same free text ignoring case.
                    var existEmdService = book.OptionalServices.FirstOrDefault(x =>
                        x.PaxIndex == traveler.Key && x.EmdNumbersString != null && emdNo != null &&
                        x.EmdNumbersString.Contains(emdNo) && x.Ssrs.EmptyIfNull()
                        .Any(ss => ssr.Carrier == ss.Carrier && ss.FreeText != null
                        && ss.FreeText.Equals(ssr.FreeText, StringComparison.OrdinalIgnoreCase))
                    );

                    if (existEmdService != null)
                    {
                        // EMD coupons are added only when they equal no existing coupon compared
                        // as FlightSegmentDescriptor values. The fare fields and EMD number are
                        // refreshed inside this loop, so the refresh happens only when at least
                        // one coupon is new.
                        foreach (var cp in cpns.Where(cpn =>
                                     !existEmdService.Coupons.Any(x =>
                                         ((FlightSegmentDescriptor)x).Equals((FlightSegmentDescriptor)cpn))))
                        {
                            existEmdService.Coupons = existEmdService.Coupons.Concat(new[] { cp }).ToArray();
                            existEmdService.ValueType = emdSummaryInfo.ValueType.AsString();
                            existEmdService.SecondaryDiscountId = emdSummaryInfo.SecondaryDiscountId;
                            existEmdService.OriginalEmdNo = emdSummaryInfo.OriginalEMD?.Number;
                            existEmdService.NetFareAmount = emdSummaryInfo.NetAmount.MakeValue();
                            existEmdService.CommissionGrossAmount = emdSummaryInfo.CommissionAmount.MakeValue();
                            existEmdService.CommissionPercentage = Convert.ToDecimal(emdSummaryInfo.CommissionPercent);
                            existEmdService.ApplyCommission = emdSummaryInfo.CommissionApplyIndicator;
                            // EmdNumbers is replaced, not extended. A service listing other
                            // numbers but not this EMD's ends up holding only this EMD's number.
                            if (existEmdService.EmdNumbers.All(x => x != emdSummaryInfo.EMDNumber))
                                existEmdService.EmdNumbers = new[] { emdSummaryInfo.EMDNumber };
                        }
                    }
                    else
                    {
                        if (htlAncillaries.Any() || carAncillaries.Any())
                        {
                            // The first EMD coupon's supplier and service locators decide which
                            // hotel or car ancillary belongs to this EMD.
                            var bookingLocator = cpns.FirstOrDefault()?.SupplierBookingLocator;
                            var svcBookingLocator = cpns.FirstOrDefault()?.ServiceBookLocator;
                            var hotelAncillary = htlAncillaries.FirstOrDefault(x =>
                                x.HotelSupplierLocatorCode == bookingLocator ||
                                x.ProviderLocatorCode == svcBookingLocator);
                            var carAncillary = carAncillaries.FirstOrDefault(x =>
                                x.SupplierLocatorCode == bookingLocator ||
                                x.ProviderLocatorCode == svcBookingLocator);

                            // The links are stored on cpn, the SSR coupon, not on the EMD coupons
                            // in cpns. The list is reset first, so it ends with at most one hotel
                            // and one car tattoo.
                            cpn.AncillaryRefTattos = Array.Empty<string>();
                            if (hotelAncillary != null)
                            {
                                cpn.AncillaryRefTattos = cpn.AncillaryRefTattos.Append(hotelAncillary.Tattoo).ToArray();
                            }

                            if (carAncillary != null)
                            {
                                cpn.AncillaryRefTattos = cpn.AncillaryRefTattos.Append(carAncillary.Tattoo).ToArray();
                            }
                        }

                        // The new service is appended to book.OptionalServices, so later SSRs of
                        // this loop see it in their lookups. For each EMD coupon the ticket
                        // argument wraps the ticket whose TicketNumber equals that coupon's EmdNo.
                        // It then takes the first wrapper for this traveler whose descriptor set
                        // and RficCode equal those of cpn. Inside that FirstOrDefault, cpn is the
                        // outer SSR coupon, not the Select parameter. A non-blank
                        // SoldInConnectionWithRef key also passes the status of the SSR with that
                        // key.
                        book.OptionalServices = book.OptionalServices.Append(new GdsOptionalService(
                            emdSummaryInfo.ItineraryReferenceList?.First().ItineraryRefs?.Select(x => x.Text)
                                .FirstOrDefault() ?? Array.Empty<string>(),
                            UapiSessionBase.GetPassengerNameByIndex(context, traveler.Key,
                                x => x.Key == traveler.Key, book.GdsBookingSource, session.SessionWelnoren),
                            traveler.Key, traveler.BookingTravelerName.DisplayNameUpperCase,
                            emdSummaryInfo.SoldInConnectionWithRef.Key,
                            string.IsNullOrWhiteSpace(emdSummaryInfo.SoldInConnectionWithRef.Key)
                                ? null
                                : allSsrs.FirstOrDefault(x => x.Key == emdSummaryInfo.SoldInConnectionWithRef.Key)
                                    ?.Status,
                            emdSummaryInfo.SoldInConnectionWithRef.Key,
                            emdSummaryInfo.ServiceRef.Key, ssr.Key,
                            new[] { ssr },
                            emdSummaryInfo.IssueInExchangeForEMDNumber,
                            emdSummaryInfo.FeeCommissionable.Select(OptionalServiceIndicatorEnumHelper.MakeValue)
                                .Concat(emdSummaryInfo.FeeTaxable.Select(OptionalServiceIndicatorEnumHelper.MakeValue))
                                .ToArray(),
                            emdNo, cpns.Select(cpn => new GdsTicketTiny(
                                ticketInfos.FirstOrDefault(ticket => ticket.TicketNumber == cpn.EmdNo),
                                UapiSessionBase.GetPassengerNameByIndex(context,
                                    ticketInfos.FirstOrDefault(ticket => ticket.TicketNumber == cpn.EmdNo)?.PaxIndex,
                                    x => x.Key ==
                                         ticketInfos
                                             .FirstOrDefault(ticket => ticket.TicketNumber == cpn.EmdNo)
                                             ?.PaxIndex,
                                    book.GdsBookingSource, session.SessionWelnoren))).FirstOrDefault(x =>
                                x.PaxIndex == traveler.Key &&
                                x.FlightSegmentDescriptors.SetEquals(cpn.FlightSegmentDescriptors) &&
                                cpn.RficCode == x.RficCode)?.TicketTiny, cpn.RficCode, cpn.RficSubcode)
                        {
                            // Only the first conjuncted ticket number of each original issue is
                            // kept, or null when there is none. Apply, AddCoupons with the EMD
                            // coupons and SetAttributesFromSsr then run in that order before the
                            // service is appended.
                            EmdOriginalIssueRef = emdSummaryInfo.EMDOriginalIssueRef?.Select(d => new DocumentNumber()
                            {
                                Number = d.Number,
                                IssuedInConnectionWithRef = d.IssuedInConnectionWithRef,
                                ConjunctedTicketInfo = d.ConjunctedTicketInfo?.Select(c => c.Number).ToArray().Length > 0
                                    ? d.ConjunctedTicketInfo?.Select(c=>c.Number).ToArray().First()
                                    : null
                            }).ToList()
                        }.Apply(context)
                        .AddCoupons(cpns).SetAttributesFromSsr(ssr, book, context, emdSummaryInfo)).ToArray();

                    }
                }
            }
        }

        /// <summary>
        /// Returns the ticket an SSR belongs to. A matched ticket of the PQ that has no optional
        /// service tattoos is claimed for this SSR by storing the SSR key, and is returned.
        /// Otherwise the first ticket already tagged with the SSR key is returned, or null.
        /// </summary>
        private static GdsTicketTiny AdjustMatchedTicketInfoWithSsrTattoo(GdsFixedPQ gdsPq, SSR1 ssr,
            IEnumerable<GdsTicketTiny> ticketInfos)
        {
            var ticket = gdsPq?.MatchedTicketInfo;
            if (ticket is not null)
            {
                if (ticket.OptionalServicesTattoo is not { Length: > 0 })
                {
                    ticket.OptionalServicesTattoo = new[] { ssr.Key };
                }
                else
                {
                    // A matched ticket that already lists tattoos is not returned by default. It
                    // is returned only when the search over ticketInfos finds it, or another
                    // ticket, tagged with this SSR.
                    ticket = ticketInfos.FirstOrDefault(x => x.OptionalServicesTattoo.Contains(ssr.Key));
                }
            }
            else
            {
                ticket = ticketInfos.FirstOrDefault(x => x.OptionalServicesTattoo.Contains(ssr.Key));
            }

            return ticket;
        }

        /// <summary>
        /// Handles SSRs without service data. Each SSR becomes a Default coupon with empty RFIC
        /// codes, is tied to the segment named by its SegmentRef, and is merged into existing
        /// services through the overload without a session. Unlike the overload with service data,
        /// it sets no segment references and creates no new services. Every SSR needs non-null
        /// FreeText, since Regex.Match throws on null.
        /// </summary>
        public static void ApplyOptionalServices(DataContext context, GdsBooking book,
            webservices.travelport.SSR1[] allSsrs, webservices.travelport.BookingTraveler1 traveler,
            UapiSessionBase session, GdsFlightSegment[] allFlightSegments, List<webservices.travelport.EMDSummaryInfo> emds)
        {
            var paxName = book.GetPassengerNameForService(context, paxName1: null, null, traveler.Key);
            foreach (var (ssr, cpn) in from ssr in allSsrs
                     let flightSegment =
                         allFlightSegments.FirstOrDefault(s => s.Tattoo == ssr.SegmentRef)
                     let match = SsrRegex.Match(ssr.FreeText)
                     let cpnNo =
                         match.Success && match.Groups["cpnno"].Success
                             ? match.Groups["cpnno"].Value
                             : null
                     let cpn = new GdsOptionalServiceCoupon(ssr.Text, cpnNo, "0", flightSegment, null, ssr.Key,
                         ssr.Status, ssr.FreeText, string.Empty)
                     select (ssr, cpn))
            {
                cpn.Ssrtype = SsrType.Default;
                cpn.RficCode = string.Empty;
                cpn.RficSubcode = string.Empty;
                // The EMD number is read from the coupon's Text rather than from the SSR free
                // text.
                var emdNo = GetEmdNumberFromSsr(cpn.Text);

                // Tickets are matched through the coupon's own Equals against each descriptor.
                var ticketInfos = book.TicketInfos.EmptyIfNull().Where(x =>
                    x.IsActual &&
                    x.PaxIndex == traveler.Key &&
                    x.FlightSegmentDescriptors.EmptyIfNull().Any(d => cpn.Equals(d))).ToList();
                var coupons = new List<GdsOptionalServiceCoupon> { cpn };
                // The EMD number lookup also requires the service to belong to this traveler. The
                // fallback lookup and its emdNo switch work as in the overload with service data.
                var existService = book.OptionalServices.FirstOrDefault(
                    x => !string.IsNullOrEmpty(emdNo) && x.EmdNumbers is { Length: > 0 } &&
                         x.EmdNumbers.Any(n => emdNo == n) && x.PaxIndex == traveler.Key);
                if (existService == null)
                {
                    existService = book.OptionalServices.FirstOrDefault(x =>
                        x.PaxIndex == traveler.Key && (x.RficCode == cpn.RficCode || x.RficCode == "") &&
                        x.RficSubcode == cpn.RficSubcode &&
                        x.Coupons.Any(c => c.SsrTattoo == ssr.Key));
                    if (existService != null)
                        emdNo = existService.EmdNumbers?.FirstOrDefault();
                }

                var adjusted = AdjustCouponsWithTicketInfos(context, book, session, coupons, ticketInfos, null);
                var ticket = AdjustMatchedTicketInfoWithSsrTattoo(adjusted, ssr, ticketInfos);

                // An empty service data array is passed, so ApplyOptionalServicesFareRule there
                // only considers EMDs whose Key is null.
                ApplyOptionalServices(context, book, Array.Empty<webservices.travelport.ServiceData1>(),
                    traveler.Key, ssr.Key, new[] { emdNo }, coupons,
                    emds.Where(x => x.Key == ssr.FreeText).ToArray(), new[] { ssr },
                    new[] { ssr }, new[] { ssr });
            }
        }

        /// <summary>
        /// Attaches an SsrRef to the SSR and returns the same object. The segment is searched in
        /// three steps. First by the SSR's flight segment reference. Next through a user-specific
        /// entry with that tattoo, following its FlightSegmentRef. Last by origin, destination and
        /// a departure accepted by context.IsDateOfRealize.
        /// </summary>
        public static GdsSsr ResolveTattoo(GdsSsr ssr, GdsBooking book, DataContext context)
        {
            var segRef = new SsrRef
            {
                Tattoo = ssr.Tattoo
            };
            var seg =
                book.FlightSegments.FirstOrDefault(s => s.Tattoo == ssr.SsrFlightSegment?.FlightSegmentRef.Key)
                ??
                book.FlightSegments.FirstOrDefault(
                    s => s.Tattoo == book
                        .UserSpecifics.FirstOrDefault(u => u.Tattoo == ssr.SsrFlightSegment?.FlightSegmentRef.Key)
                        ?.FlightSegmentRef.Key)
                ?? book.FlightSegments.FirstOrDefault(s =>
                    s.DepartureCode == ssr.Origin && s.ArrivalCode == ssr.Destination &&
                    context.IsDateOfRealize(s.DepartureDateTime, ssr.Departure));
            // With a segment found, the reference takes the segment's tattoo, the SSR type and
            // free text, and the supplier locator stored for that segment.
            if (seg != null)
            {
                var supLoc = book.SupplierLocators.FirstOrDefault(x => x.Tattoo == seg.Tattoo);
                segRef.Tattoo = seg.Tattoo;
                segRef.Code = ssr.Type;
                segRef.Data = ssr.FreeText;
                segRef.SupplierLocator = supLoc?.ReservationLocatorCode;
            }
            else
            {
                // Without a segment, the reference keeps the SSR's own tattoo, leaves Code and
                // Data unset, and takes the supplier locator stored under the SSR tattoo.
                segRef.SupplierLocator = book.SupplierLocators.FirstOrDefault(x => x.Tattoo == ssr.Tattoo)
                    ?.ReservationLocatorCode;
            }

            ssr.SegmentSsrRef = segRef;
            return ssr;
        }

        /// <summary>
        /// Links coupons to tickets and aligns airport codes between the PQ, the coupons and the
        /// tickets. The PQ is returned as passed, possibly null. Each coupon covered by a ticket
        /// gets that ticket's key and passenger name.
        /// </summary>
        private static GdsFixedPQ AdjustCouponsWithTicketInfos(DataContext context, GdsBooking book,
            UapiSessionBase session, List<GdsOptionalServiceCoupon> coupons,
            IEnumerable<GdsTicketTiny> ticketInfos, GdsFixedPQ gdsPq)
        {
            // With no tickets, the coupons are only appended to the PQ's valued descriptors. Each
            // coupon is cast to FlightSegmentValuedDescriptor for this.
            if (ticketInfos is null)
            {
                if (gdsPq is not null)
                    foreach (var coupon in coupons)
                        gdsPq.FlightSegmentValuedDescriptors =
                            gdsPq.FlightSegmentValuedDescriptors.Append((FlightSegmentValuedDescriptor)coupon);
                return gdsPq;
            }

            // offM holds the arrival codes present both in the active booking's segments and in
            // the ticket descriptors. onM does the same for departure codes. ActiveOrFirst picks
            // the booking.
            var offM = session.Bookings.ActiveOrFirst().FlightSegments.Select(fs => fs.ArrivalCode)
                .Intersect(ticketInfos.SelectMany(t => t.FlightSegmentDescriptors).Select(d => d.ArrivalCode))
                .ToArray();
            var onM = session.Bookings.ActiveOrFirst().FlightSegments.Select(fs => fs.DepartureCode)
                .Intersect(ticketInfos.SelectMany(t => t.FlightSegmentDescriptors).Select(d => d.DepartureCode))
                .ToArray();
            if (gdsPq != null)
                foreach (var f in gdsPq.FlightSegmentValuedDescriptors)
                {
                    // A PQ descriptor whose arrival is not in offM takes the first offM code
                    // listed among its AlternateLocations, and keeps its own code otherwise.
                    // Example: arrival X with alternates [Y], where Y is in offM, becomes Y.
                    if (!offM.Contains(f.ArrivalCode))
                        f.ArrivalCode = offM.FirstOrDefault(oM => f.AlternateLocations.Contains(oM)) ?? f.ArrivalCode;
                    if (!onM.Contains(f.DepartureCode))
                        f.DepartureCode = onM.FirstOrDefault(oM => f.AlternateLocations.Contains(oM)) ?? f.DepartureCode;
                }

            // Each ticket descriptor's arrival is first replaced by its first alternate location
            // that is also a booking arrival. offS keeps the coupon arrival codes that appear in
            // that adjusted list, and onS does the same for departures.
            var offS = coupons.Select(cpn => cpn.ArrivalCode).Intersect(ticketInfos
                    .SelectMany(t => t.FlightSegmentDescriptors)
                    .Select(d => d.AlternateLocations.Intersect(session.Bookings.ActiveOrFirst().FlightSegments
                        .Select(fs => fs.ArrivalCode)).FirstOrDefault() ?? d.ArrivalCode).NotNull())
                .ToArray();
            var onS = coupons.Select(cpn => cpn.DepartureCode).Intersect(ticketInfos
                    .SelectMany(t => t.FlightSegmentDescriptors)
                    .Select(d => d.AlternateLocations.Intersect(session.Bookings.ActiveOrFirst().FlightSegments
                        .Select(fs => fs.DepartureCode)).FirstOrDefault() ?? d.DepartureCode).NotNull())
                .ToArray();
            // Coupon codes are remapped only when a PQ is given. With a null PQ, coupons keep
            // their own codes for the matching below.
            if (gdsPq != null)
                foreach (var cpn in coupons)
                {
                    if (!offS.Contains(cpn.ArrivalCode))
                        cpn.ArrivalCode =
                            offS.FirstOrDefault(oS => cpn.AlternateLocations.Contains(oS)) ?? cpn.ArrivalCode;
                    if (!onS.Contains(cpn.DepartureCode))
                        cpn.DepartureCode =
                            onS.FirstOrDefault(oS => cpn.AlternateLocations.Contains(oS)) ?? cpn.DepartureCode;
                }

            foreach (var cpn in coupons)
            {
                // The departure and arrival may come from different descriptors of the same
                // ticket. Example: coupon A to C matches a ticket with A to B and B to C. The
                // first such ticket wins.
                var ticketInfo = ticketInfos.FirstOrDefault(x =>
                    x.FlightSegmentDescriptors.Any(s => cpn.DepartureCode == s.DepartureCode) &&
                    x.FlightSegmentDescriptors.Any(s => cpn.ArrivalCode == s.ArrivalCode));
                if (ticketInfo is null) continue;
                cpn.TicketReference = ticketInfo.Key;
                cpn.PassengerName = ticketInfo.PassengerName;
            }

            var unknownCoupons = coupons.Where(coupon => !ticketInfos.Any(t =>
                t.FlightSegmentDescriptors.Any(d => coupon.ArrivalCode == d.ArrivalCode) &&
                t.FlightSegmentDescriptors.Any(d => coupon.DepartureCode == d.DepartureCode))).ToList();
            foreach (var ticketInfo in ticketInfos)
            {
                foreach (var coupon in unknownCoupons)
                {
                    if (ticketInfo.FlightSegmentDescriptors.Any(d => coupon.ArrivalCode == d.ArrivalCode) &&
                        ticketInfo.FlightSegmentDescriptors.Any(d => coupon.DepartureCode == d.DepartureCode))
                    {
                        coupon.TicketReference = ticketInfo.Key;
                        coupon.PassengerName = ticketInfo.PassengerName;
                        unknownCoupons.Remove(coupon);
                    }
                }
            }

            return gdsPq;
        }

        /// <summary>
        /// Turns a ticketing time limit into an itinerary item on the booking. A lone Initial
        /// modifier without an action status first gets an ACTIVE status. Its ticket date comes
        /// from the tag's encoded text, or is DateTime.MaxValue formatted "yyyy-MM-dd" when there
        /// is no tag.
        /// </summary>
        public static void ApplyTicketingModifiers(string paxTattoo, GdsBooking book, UapiSessionBase session,
            AirPricingCommand command)
        {
            if (command.TicketingModifiers is null) return;
            command.TicketingModifiers.ActionStatus =
                command.TicketingModifiers.ActionStatus == null &&
                command.TicketingModifiers.Modifiers.Length == 1 &&
                command.TicketingModifiers.Modifiers.Any(m => m.Type == TktTimeLimitType.Initial)
                    ? new webservices.travelport.ActionStatus
                    {
                        Type = ActionStatusType.ACTIVE,
                        TicketDate = command.TicketingModifiers.Tag == null
                            ? DateTime.MaxValue.ToString("yyyy-MM-dd")
                            : ((Tag)command.TicketingModifiers.Tag).EncodedDateAsText,
                        ProviderCode = session.GdsType.ToSabreProviderCode()
                    }
                    : command.TicketingModifiers.ActionStatus;
            if (command.TicketingModifiers.ActionStatus == null) return;
            // The item is added only for an ACTIVE status with no optional qualifiers and a real
            // date. The MaxValue text marks the case without a date.
            if (!(command.TicketingModifiers.ActionStatus.Type == ActionStatusType.ACTIVE &&
                  command.TicketingModifiers.OptionalQualifiers is not { Length: > 0 } &&
                  command.TicketingModifiers.ActionStatus.TicketDate != DateTime.MaxValue.ToString("yyyy-MM-dd")))
                return;
            TicketingActionItem item;
            // DateTime.TryParse uses the current culture. A parsable date gives a Sabre or
            // Travelport provider code, depending on the session's GDS type. Text that does not
            // parse is kept as-is with the provider code "8R".
            if (DateTime.TryParse(command.TicketingModifiers.ActionStatus.TicketDate, out var t))
            {
                item = new TicketingActionItem(paxTattoo, t,
                    session.GdsType == GdsType.Sabre ? ProviderCode.Sabre : ProviderCode.Travelport);
            }
            else
            {
                item = new TicketingActionItem(paxTattoo, command.TicketingModifiers.ActionStatus.TicketDate, "8R");
            }

            book.AddItineraries(context: null, item);
        }

        /// <summary>
        /// Without message descriptors, the PQ's matched ticket is returned. Otherwise, descriptors
        /// of the matched ticket that are missing from msgFsd are logged as an error. The matched
        /// ticket is returned when at least one of its descriptors is missing, or when there is
        /// none. Null is returned when each of its descriptors is in msgFsd, including when it has
        /// none.
        /// </summary>
        private static GdsTicketTiny GetMatchedTicketInfo(GdsFixedPQ gdsPq, FlightSegmentDescriptor[] msgFsd)
        {
            GdsTicketTiny matched;
            if (msgFsd == null)
            {
                matched = gdsPq.MatchedTicketInfo;
            }
            else
            {
                var c = gdsPq.MatchedTicketInfo?.FlightSegmentDescriptors.EmptyIfNull();
                if (c != null)
                {
                    var difference = c.Where(f => !msgFsd.Contains(f)).ToWarningLog()
                        .ToArray();
                    if (difference.Length > 0)
                        Logger.LogError(
                            $"MatchedTicketInfo differs from fs message {string.Join(",", difference.Select(f => f.ToString()))} ");
                }

                matched = c == null || c.Any(f => !msgFsd.Contains(f))
                    ? gdsPq.MatchedTicketInfo
                    : null;
            }

            return matched;
        }

        /// <summary>
        /// Builds the fare component of only the first "direction|fare basis" group of
        /// session.FareInfos, with the given carrier code. A group whose fare basis part is empty
        /// yields nothing. The Select and Where run lazily on each enumeration, but the grouping
        /// runs immediately. Empty FareInfos makes First throw here.
        /// </summary>
        public static IEnumerable<GdsFareComponent> TransferFareComponents(this GdsFixedPQ gdsPq, GdsBooking book, DataContext context,
            UapiSessionBase session, string carrierCode)
        {
            var list = new List<IGrouping<string, FareInfo>> { session.FareInfos.GroupBy(fi =>
                    $"{UapiSessionBase.GetFareComponentDirection(context, book, fi)}|{
                        UapiSessionBase.GetFarebasis(fi, session.GDSType, session.FareCalc)}").First() };

            // The fare basis is the text after the first '|' of the key. Split never returns null,
            // so only the empty-string test can drop the group.
            return list.Where(x => (x.Key.Split('|')?[1] is not null) && x.Key.Split('|')[1] != String.Empty)
                .Select(x =>
                {
                    // The departure date is derived as in ApplyFares. The BookDate filter at the
                    // end drops a component whose date is before the booking date.
                    var departureDate = DateTime.MinValue;
                    if (x.First().DepartureDateSpecified)
                        departureDate = x.First().DepartureDate;
                    else
                    {
                        var allFlightSegments = book.GetRouteSegments(context, x.First().Origin, x.Last().Destination);
                        if (allFlightSegments.Any())
                        {
                            departureDate = allFlightSegments.Min(z => z.DepartureDateTime.Date);
                        }
                    }

                    var fareBasis = UapiSessionBase.GetFarebasis(x.First(),
                        session.GDSType, session.FareCalc);

                    return new GdsFareComponent(carrierCode,
                        gdsPq.FlightSegmentValuedDescriptors.Select(d => d.CarrierCode).OfType<string>().ToArray(),
                        fareBasis: fareBasis,
                        destination: x.Last().Destination,
                        origin: x.First().Origin,
                        direction: UapiSessionBase.GetFareComponentDirection(context, book, x.First()),
                        travelEndDate: departureDate,
                        travelStartDate: departureDate,
                        dateOfLastUpdate: gdsPq.Created,
                        reservationClassCode: gdsPq.FlightSegmentValuedDescriptors.FirstOrDefault(d =>
                            d.FareBasis == fareBasis && d.CarrierCode == carrierCode)?.ReservationClassCode,
                        pqEndDates: gdsPq.FlightSegmentValuedDescriptors.Where(d => d.FareBasis == fareBasis)
                            .Select(d => d.CarrierCode).OfType<string>().ToArray(),
                        pqAmount: new MoneyValue(x.First().Amount));
                }).Where(fc => fc.DepartureDate >= book.BookDate);
        }

        /// <summary>
        /// Without a matched ticket, this delegates to TransferFareComponents: first group only,
        /// session.FareCalc, and an empty array when nothing passes. With one, it builds a
        /// component for every group of airPrice.FareInfo that has a non-empty fare basis, using
        /// airPrice.FareCalc. It returns null when none passes the BookDate filter.
        /// </summary>
        public static GdsFareComponent[] GetFareComponents(this GdsFixedPQ gdsPq, GdsBooking book, DataContext context,
            UapiSessionBase session, GdsTicketTiny matched, string carrierCode, webservices.travelport.AirPricingInfo airPrice)
        {
            if (matched == null) return gdsPq.TransferFareComponents(book, context, session, carrierCode).ToArray();
            var res = new List<GdsFareComponent>();

            // Grouping uses the priced solution's own fare infos and FareCalc, not the session's,
            // so the key and the fare basis below use the same FareCalc.
            var list = airPrice.FareInfo.GroupBy(fi =>
                $"{UapiSessionBase.GetFareComponentDirection(context, book, fi)}|{
                    UapiSessionBase.GetFarebasis(fi, session.GDSType, airPrice.FareCalc)}");

            foreach (var x in list.Where(x => (x.Key.Split('|')?[1] is not null) && x.Key.Split('|')[1] != String.Empty))
            {
                var departureDate = DateTime.MinValue;
                if (x.First().DepartureDateSpecified)
                    departureDate = x.First().DepartureDate;
                else
                {
                    var allFlightsSegments = book.GetRouteSegments(context, x.First().Origin, x.Last().Destination);
                    if (allFlightsSegments.Any())
                    {
                        departureDate = allFlightsSegments.Min(z => z.DepartureDateTime.Date);
                    }
                }

                var fareBasis = UapiSessionBase.GetFarebasis(x.First(),
                    session.GDSType, airPrice.FareCalc);

                res.Add(new GdsFareComponent(carrierCode,
                    gdsPq.FlightSegmentValuedDescriptors.Select(d => d.CarrierCode).OfType<string>().ToArray(),
                    fareBasis: fareBasis,
                    destination: x.Last().Destination,
                    origin: x.First().Origin,
                    direction: UapiSessionBase.GetFareComponentDirection(context, book, x.First()),
                    travelEndDate: departureDate,
                    travelStartDate: departureDate,
                    dateOfLastUpdate: gdsPq.Created,
                    reservationClassCode: gdsPq.FlightSegmentValuedDescriptors.FirstOrDefault(d =>
                        d.FareBasis == fareBasis && d.CarrierCode == carrierCode)?.ReservationClassCode,
                    pqEndDates: gdsPq.FlightSegmentValuedDescriptors.Where(d => d.FareBasis == fareBasis)
                        .Select(d => d.CarrierCode).OfType<string>().ToArray(),
                    pqAmount: new MoneyValue(x.First().Amount)) );
            }

            // As in the other GetFareComponents, an empty list becomes null while the
            // TransferFareComponents path returns an empty array, so callers handle both.
            var fareComponentList = res.Where(fc => fc.DepartureDate >= book.BookDate).ToArray();
            return fareComponentList.Any() ? fareComponentList : null;
        }
    }
}
