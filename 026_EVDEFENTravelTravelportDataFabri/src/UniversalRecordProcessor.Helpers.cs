/*
 * Helpers for the UniversalRecordProcessor partial class that turn Travelport Universal API record
 * data into the processor's booking models. The largest piece converts a ticket entry into a
 * UniversalRecordTicketInfo, with a short status code, a conjunction suffix and exchanged ticket
 * numbers. Another group pulls ticket numbers out of SSR free text through a shared regex. The
 * remaining members are small predicates, selectors and keys used as LINQ filters and comparers
 * over reservations, SSRs, remarks, price quotes and flight segments. They hold no state of their
 * own apart from the static regex and the clock they read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using UAPI11 = webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
   public static partial class UniversalRecordProcessor
   {
      /// <summary>
      /// Builds the record ticket entry: a conjunction suffix from the conjuncted ticket numbers, a
      /// short status code, and a comma-joined list of exchanged ticket numbers.
      /// </summary>
      private static UniversalRecordTicketInfo ProcessTktInfo(this UAPI11.TicketInfo x, GdsBooking book, ILogger logger)
      {
         string conjuctionNo = null;
         if (x.ConjunctedTicketInfo != null)
         {
            // Takes the greatest conjuncted number by string comparison and keeps its last two
            // characters. For "1234567890124" this gives "24". Conjunction stays null for an empty
            // array, a null maximum, or a number shorter than two characters.
            var conjectedTicketNumber = x.ConjunctedTicketInfo.Max(ti => ti.Number);
            if (conjectedTicketNumber != null && conjectedTicketNumber.Length >= 2)
               conjuctionNo = conjectedTicketNumber.Substring(conjectedTicketNumber.Length - 2);
         }
         // Stays null for any status without a case below; the ticket is still built with a null
         // status after the log entry.
         string status = null;
         switch (x.Status)
         {
            case UAPI11.typeTicketStatus.Unticketed:
               status = "UNTKT";
               break;

            case UAPI11.typeTicketStatus.Ticketed:
               status = "TKTD";
               break;

            case UAPI11.typeTicketStatus.Refunded:
               status = "RFND";
               break;

            case UAPI11.typeTicketStatus.Unknown:
               status = "UNKN";
               break;

            case UAPI11.typeTicketStatus.Used:
               status = "USED";
               break;

            case UAPI11.typeTicketStatus.Exchanged:
               status = "EXCH";
               break;

            // The Price status is reported as "OK" rather than a ticket state code.
            case UAPI11.typeTicketStatus.Price:
               status = "OK";
               break;

            case UAPI11.typeTicketStatus.Void:
               status = "VOID";
               break;

            default:
               logger?.Fatal("DEBUG! DON'T PANIC! Cannot process ticket status: {Status} for ticket {TicketNo} from PNR {Pnr}", x.Status, x.Number, book.PNR);
               break;
         }

         UniversalRecordTicketInfo ticketInfo = new UniversalRecordTicketInfo
         {
            TicketNo = x.Number,
            Conjunction = conjuctionNo,
            PaxIndex = x.BookingTravelerRef,
            Status = status,
            AirPricingInfoRef = x.AirPricingInfoRef,
         };
         // Null when ExchangedTicketInfo is null or empty, because a null Length compared with > 0
         // is false. Otherwise the result is, for example, "111,222".
         ticketInfo.ExchangedTicketNumbers = x.ExchangedTicketInfo?.Length > 0 ? string.Join(",", x.ExchangedTicketInfo.Select(z => z.Number)) : null;
         return ticketInfo;
      }

      /// <summary>
      /// Same parsing as ParseTkneSsr; only the warning text differs, and it includes the SSR type.
      /// Returns null when the text does not match.
      /// </summary>
      private static string ParseTktNoSsr(this UAPI11.SSR1 ssr, ILogger logger)
      {
         if (ssr.TryParseTktNo(out var ticketNo))
            return ticketNo;
         logger?.Warning("Cannot parse SSR {SsrType} '{Text}'", ssr.Type, ssr.FreeText);
         return null;
      }

      private static string ParseTkneSsr(this UAPI11.SSR1 ssr, ILogger logger)
      {
         if (ssr.TryParseTktNo(out var ticketNo))
            return ticketNo;
         logger?.Warning("Cannot parse TKNE {Text}", ssr.FreeText);
         return null;
      }

      /// <summary>
      /// Reads the "no" group from TktNumberRegex and, when a "conj" group matched, uses the part
      /// after its first hyphen as the conjunction end. For no "1234567890123" and conj "123-125",
      /// the end "125" is not a suffix of the number, so it is cut to "25" and the result is
      /// "1234567890123-25". If the number already ends with that part, the number is returned
      /// unchanged. Returns false only when the regex does not match.
      /// </summary>
      private static bool TryParseTktNo(this UAPI11.SSR1 ssr, out string ticketNo)
      {
         ticketNo = null;
         var match = UniversalRecordProcessor.TktNumberRegex.Match(ssr.FreeText);
         if (!match.Success)
            return false;
         string number = match.Groups["no"].Value;
         if (match.Groups["conj"].Success)
         {
            string[] conjs = match.Groups["conj"].Value.Split('-');
            if (number.EndsWith(conjs[1], StringComparison.Ordinal))
            {
               ticketNo = number;
               return true;
            }
            string conj = conjs[1];
            if (conj.Length > 2)
               conj = conj.Substring(conj.Length - 2);
            ticketNo = string.Format("{0}-{1}", number, conj);
            return true;
         }
         ticketNo = number;
         return true;
      }

      private static bool IsTicketNumberSsr(UAPI11.SSR1 ssr)
      {
         // && binds tighter than ||, so every TKNM counts, and a TKNE counts only when its text is
         // non-null and does not start with "INF". A null text gives null == false, which excludes
         // it.
         return ssr.Type == "TKNE" && ssr.FreeText?.StartsWith("INF", StringComparison.Ordinal) == false || ssr.Type == "TKNM";
      }

      private static bool IsInfantTicketNumberSsr(UAPI11.SSR1 ssr)
      {
         // Infant variant: a TKNE counts only with an "INF" prefix, and TKNM is accepted here too,
         // so a TKNM matches both this and the adult check.
         return ssr.Type == "TKNE" && ssr.FreeText.StartsWith("INF", StringComparison.Ordinal) || ssr.Type == "TKNM";
      }

      private static IEnumerable<string> GetTicketSegmentRefs(IEnumerable<UAPI11.SSR1> ssrs)
      {
         // Only TKNE entries contribute segment refs; TKNM and entries without a SegmentRef are
         // skipped.
         return ssrs.Where(ssr => ssr.Type == "TKNE").Select(ssr => ssr.SegmentRef).Where(s => s != null);
      }

      private static IEnumerable<string> GetOperatingCarriers(IEnumerable<UAPI11.typeProviderReservationSpecificInfo1> infos)
      {
         // Flattens all OperatedBy entries of every info and drops null carrier values.
         return infos.Where(x => x.OperatedBy != null).SelectMany(x => x.OperatedBy).Select(x => x.Value).Where(x => x != null);
      }

      private static bool IsInfant(GdsPassenger pax) => pax.PaxType == "INF";

      /// <summary>
      /// Traveler types are compared through PaxTypesComparer rather than with plain string
      /// equality.
      /// </summary>
      private static bool IsAdultWithAddress(UAPI11.BookingTraveler1 tr) => tr.Address != null && PaxTypesComparer.Default.Equals(tr.TravelerType, "ADT");

      private static bool IsAdult(UAPI11.BookingTraveler1 tr) => PaxTypesComparer.Default.Equals(tr.TravelerType, "ADT");

      /// <summary>
      /// A passenger counts as not owned when deleted, or when BookOwner is unset or false.
      /// </summary>
      private static bool IsNotOwnedPassenger(GdsPassenger pax) => pax.IsDeleted || !pax.BookOwner.HasValue || !pax.BookOwner.Value;

      private static bool IsActiveAdult(GdsPassenger pax) => !pax.IsDeleted && pax.IsAdult;

      private static bool IsNotFullyConfident(GdsTicketTiny x)
      {
         // True unless both the Fare and Taxes flags are set.
         return !x.ConfidentData.HasFlag(ConfidentTicketDataEnum.Fare) || !x.ConfidentData.HasFlag(ConfidentTicketDataEnum.Taxes);
      }

      private static bool IsUnbrandedPq(GdsFixedPQ pq)
      {
         // A quote counts as unbranded when it has no creation command or any of its segment
         // descriptors failed the brand match.
         return string.IsNullOrWhiteSpace(pq.CreationCommand) || pq.FlightSegmentValuedDescriptors.Any(x => !x.BrandCodeMatched);
      }

      private static IEnumerable<GdsZenbevia> GetContactOsis(IEnumerable<UAPI11.ZENBEVIA1> osis)
      {
         // Keeps only entries whose text starts with "CTC" and wraps each with its carrier.
         return osis.Where(zenbevia => zenbevia.Text != null && zenbevia.Text.StartsWith("CTC")).Select(o => new GdsZenbevia(o.Carrier, o.Text));
      }

      private static bool HasNoSplitBy(SplitFact x) => string.IsNullOrWhiteSpace(x.SplitBy);

      private static bool IsEmptyFlightSegment(GdsFlightSegment fseg) => fseg.PaxCount == 0;

      /// <summary>
      /// A bag is free when it has no fee or a zero fee.
      /// </summary>
      private static bool IsFreeBag(BagDescription x) => x.Fee == null || x.Fee.IsZero;

      private static bool IsSeatSsr(UAPI11.SSR1 ssrItem)
      {
         return ssrItem.Type == "NSST" || ssrItem.Type == "NSSA" || ssrItem.Type == "NSSW" || ssrItem.Type == "SEAT";
      }

      /// <summary>
      /// Matches any type beginning with "CTC", but only when free text is present.
      /// </summary>
      private static bool IsContactSsr(UAPI11.SSR1 ssr) => ssr.Type.StartsWith("CTC") && ssr.FreeText != null;

      private static IEnumerable<string> GetActiveEmails(IEnumerable<EmailInfo> emails) => emails.Where(x => !x.IsDestroyed).Select(x => x.Email);

      private static bool IsActivePhone(PhoneInfo x) => !x.IsDestroyed;

      private static DateTime GetDepartureDate(GdsFlightSegment z) => z.DepartureDateTime.Date;

      private static IEnumerable<string> GetEmdNumbers(IEnumerable<UAPI11.EMDSummaryInfo> infos)
      {
         return infos.SelectMany(x => x.EMDSummary).Select(x => x.Number).Where(x => x != null);
      }

      private static bool HasSsrRefs(UAPI11.ServiceData1 x) => x.SSRRef?.Length > 0;

      /// <summary>
      /// A missing coupon array becomes an empty sequence, so SelectMany callers need no null
      /// check.
      /// </summary>
      private static IEnumerable<UAPI11.EMDCoupon> GetEmdCoupons(UAPI11.EMDSummary y) => y.EMDCoupon ?? Array.Empty<UAPI11.EMDCoupon>();

      private static bool HasSeatAttributes(UAPI11.ServiceData1 d) => d.SeatAttributes != null;

      private static IEnumerable<UAPI11.TicketInfo> GetTicketInfos(IEnumerable<UAPI11.AirReservation> reservations)
      {
         // Skips reservations without DocumentInfo or TicketInfo before flattening.
         return reservations.Where(x => x.DocumentInfo?.TicketInfo != null).SelectMany(x => x.DocumentInfo.TicketInfo);
      }

      /// <summary>
      /// Key such as "0571234567890 1", used to tell coupons apart by EMD number and coupon number.
      /// </summary>
      private static string GetCouponKey(GdsOptionalServiceCoupon x) => x.EmdNo + " " + x.EmdCoupon;

      private static bool HasRficCode(GdsOptionalService x) => !string.IsNullOrWhiteSpace(x.RficCode);

      /// <summary>
      /// Strictly later than the clock from UnitTestHelpers.UtcNow; the current instant itself is
      /// not in the future.
      /// </summary>
      private static bool IsInFuture(DateTime x) => x > UnitTestHelpers.UtcNow;

      private static bool IsTicketingArrangement(UAPI11.ActionStatus1 x)
      {
         return x.Type == UAPI11.ActionStatusType1.TAU || x.Type == UAPI11.ActionStatusType1.TAW;
      }

      private static IEnumerable<string> GetSsrTexts(IEnumerable<UAPI11.SSR1> ssrs, string type)
      {
         // Renders each SSR of the given type as "SSR <type> <text>".
         return ssrs.Where(ssi => ssi.Type == type).Select(ssi => "SSR " + ssi.Type + " " + ssi.FreeText);
      }

      private static IEnumerable<string> GetTtlExcludedSsrTexts(IEnumerable<GdsSsr> ssrs, string type)
      {
         // Selects any SSR that has an ExcludeFromTtlCalc value, whether that value is true or
         // false, and that has the exact (ordinal) type code.
         return ssrs.Where(x => string.Equals(x.SsrTypeCode, type, StringComparison.Ordinal) && x.ExcludeFromTtlCalc.HasValue).Select(x => x.TextString);
      }

      private static IEnumerable<string> GetTtlExcludedSsrTexts(IEnumerable<GdsSsr> ssrs)
      {
         return ssrs.Where(x => x.ExcludeFromTtlCalc.HasValue).Select(x => x.TextString);
      }

      private static IEnumerable<string> GetIncomingVendorRemarks(IEnumerable<UAPI11.GeneralRemark1> remarks)
      {
         // Only remarks in the "Vendor" category that are marked incoming are returned.
         return remarks.Where(x => x.Category == "Vendor" && x.Direction == UAPI11.typeDirection1.Incoming).Select(x => x.RemarkData);
      }

      private static bool IsAdtkRemark(string x) => x.StartsWith("ADTK");

      private static string GetZenbeviaText(UAPI11.ZENBEVIA1 ssi) => "ZENBEVIA " + ssi.Carrier + " " + ssi.Text;

      private static IEnumerable<string> GetRemarkTexts(IEnumerable<UAPI11.UnassociatedRemark1> remarks)
      {
         return remarks.Select(x => x.RemarkData).Where(x => x != null);
      }

      private static IEnumerable<string> GetRemarkTexts(IEnumerable<UAPI11.GeneralRemark1> remarks)
      {
         return remarks.Select(x => x.RemarkData).Where(x => x != null);
      }

      private static bool IsProviderOf(UAPI11.ProviderReservationInfo pri, GdsEnum gds, GdsBooking book)
      {
         // The provider entry must match both the GDS code from ToCode and the booking's PNR.
         return pri.ProviderCode == gds.ToCode() && pri.LocatorCode == book.PNR;
      }

      private static bool BelongsTo(this UAPI11.PassiveReservation i, UAPI11.ProviderReservationInfo providerInfo)
      {
         return i.ProviderReservationInfoRef == providerInfo.Key;
      }

      private static bool BelongsTo(this UAPI11.AirReservation i, UAPI11.ProviderReservationInfo providerInfo)
      {
         // An air reservation can reference several provider entries; a match on any key is
         // enough.
         return i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key);
      }

      private static IEnumerable<GdsFlightSegment> GetFareRouteSegments(this GdsBooking book, DataContext context, UAPI11.FareInfo fi)
      {
         // Route segments from the fare's origin to its destination, with the remaining two
         // filters left null.
         return book.GetRouteSegments(context, fi.Origin, fi.Destination, null, null);
      }

      private static bool IsPricedPaxOnSegment(PaxOnSegment x, List<GdsFixedPQ> gdsPQs)
      {
         // A passenger-on-segment pair counts as priced when a single quote covers both the
         // passenger and the segment, with false passed as HasSegment's second argument.
         return gdsPQs.Any(y => y.HasPax(x.PaxIndex) && y.HasSegment(x.SegmentDescriptor, false));
      }

      private static bool HasRemarkFor(UAPI11.ActionStatus1 a, GdsEnum gds) => a.ProviderCode == gds.ToCode() && a.Remark != null;

      private static bool IsActiveWithRemarkFor(UAPI11.ActionStatus1 a, GdsEnum gds) => a.Type == UAPI11.ActionStatusType1.ACTIVE && HasRemarkFor(a, gds);

      private static bool IsSplitToOther(SplitFact x, string pnr) => x.SplitTo != pnr;

      private static bool IsArunkSegment(GdsSegment s, UAPI11.ProviderARNKSegment1 providerArunk) => s.Tattoo == providerArunk.Key;

      private static SupplierRef ToSupplierRef(this UAPI11.SupplierLocator1 x, string[] fsegCarriers)
      {
         // The creation time is kept only when the Specified flag is set. The last argument is
         // true when the supplier code is not among the flight segment carriers.
         DateTime? created = x.CreateDateTimeSpecified ? x.CreateDateTime : (DateTime?)null;
         return new SupplierRef(x.SupplierCode, x.SupplierLocatorCode, created, !fsegCarriers.Contains(x.SupplierCode));
      }

      private static bool IsPricedAt(this UAPI11.FareInfo[] fareInfos, GdsFixedPQ pq)
      {
         // A fare without a pseudo city code counts as priced at any PCC. A null array gives
         // false.
         return fareInfos?.Any(x => x.PseudoCityCode == null || x.PseudoCityCode == pq.PCC) == true;
      }

      private static bool IsGuaranteedPq(GdsFixedPQ pq, UAPI11.AirPricingInfo airPrice)
      {
         // Guaranteed means all of the following: the quote's tattoo equals the pricing key, the
         // quote is completed, some passenger type has a specified guarantee date with a
         // guaranteed or private-fare guarantee, and a fare is priced at the quote's PCC.
         return pq.Tattoo == airPrice.Key && pq.Status == GdsPQStatusEnum.Completed &&
            airPrice.PassengerType?.Any(
               x => (x.FareGuaranteeInfo?.GuaranteeDateSpecified ?? false) &&
                  (x.FareGuaranteeInfo.GuaranteeType == UAPI11.typeFareGuarantee.Guaranteed ||
                  x.FareGuaranteeInfo.GuaranteeType == UAPI11.typeFareGuarantee.GuaranteedUsingAirlinePrivateFare)) == true &&
            airPrice.FareInfo.IsPricedAt(pq);
      }

      private static bool IsPqOf(GdsFixedPQ pq, UAPI11.AirPricingInfo airPrice) => pq.Tattoo == airPrice.Key;

      private static string GetFareComponentKey(UAPI11.FareInfo x, DataContext context, GdsBooking book, GdsEnum gds, UAPI11.AirPricingInfo airPrice)
      {
         // Key of the form "<direction>|<fare basis>", built by the two UapiSessionBase helpers,
         // so components sharing both direction and fare basis share a key.
         return $"{UapiSessionBase.GetFareComponentDirection(context, book, x)}|{UapiSessionBase.GetFarebasis(x, gds, airPrice.FareCalc)}";
      }

      private static bool IsUncoveredFare(UAPI11.FareInfo fi, List<FlightSegmentValuedDescriptor> flightSegmentDescriptors, GdsBooking book, DataContext context)
      {
         // A fare is uncovered when no descriptor's route intersects the fare's origin to
         // destination route.
         return !flightSegmentDescriptors.Any(si => book.IsRouteIntersects(context, si.DepartureCode, si.ArrivalCode, fi.Origin, fi.Destination));
      }

      private static bool IsUnmatchedSegment(GdsFlightSegment fs, List<FlightSegmentValuedDescriptor> flightSegmentDescriptors, DataContext context)
      {
         // True unless every descriptor's departure and arrival codes are associated with this
         // segment's places; an empty descriptor list gives false.
         return !flightSegmentDescriptors.All(si => fs.GetDeparturePlace(context).IsAssociatedWithCode(context, si.DepartureCode) &&
            fs.GetArrivalPlace(context).IsAssociatedWithCode(context, si.ArrivalCode));
      }

      private static int CompareByDeparture(FlightSegmentValuedDescriptor d1, FlightSegmentValuedDescriptor d2, DataContext context, GdsFlightSegment[] allFlightSegments)
      {
         // Orders descriptors chronologically by their UTC departure, resolved against all flight
         // segments, for use as a sort comparison.
         return DateTime.Compare(d1.GetDepartureDateTimeUtc(context, allFlightSegments), d2.GetDepartureDateTimeUtc(context, allFlightSegments));
      }

      private static bool IsMatchingPq(GdsFixedPQ pq, UAPI11.AirPricingInfo airPrice, Func<GdsFixedPQ, bool> isSuitable)
      {
         // The suitability test runs only after the tattoo matches, then the PCC check follows.
         return pq.Tattoo == airPrice.Key && isSuitable(pq) && airPrice.FareInfo.IsPricedAt(pq);
      }

      private static bool IsSamePq(GdsFixedPQ x, GdsFixedPQ gdsPq) => x.Tattoo == gdsPq.Tattoo;

      private static bool IsDistinctDescriptor(FlightSegmentValuedDescriptor d1, List<FlightSegmentValuedDescriptor> flightSegmentDescriptors)
      {
         // True when no descriptor in the list is StrongEqual to d1; an empty list gives true.
         return flightSegmentDescriptors.All(d2 => !d1.StrongEqual(d2));
      }

      private static bool IsPricedPassenger(GdsPassenger x, string[] paxTattoos) => paxTattoos.Any(t => t == x.PaxIndex);
   }
}
