/*
 * Small state-holding classes whose methods are used as predicates when matching GDS bookings,
 * price quotes, EMDs, SSRs and segments against ticket and service data. The caller sets the
 * public fields first, then passes a method as a predicate. Some methods build a delegate over
 * another method on first use and store it in a field, so later calls reuse it, and a delegate
 * already placed there is used as is. CouponSegmentMatcher reads its ssrScope's fields and its
 * gdsSegment, so both should be set before MatchesSsr runs.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;

using Serilog;

using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Exceptions;
using BelbeRix;
using BelbeRix.Cache;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Fares;
using EVDEFEN.Travel.Geo;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.BookingSummary;
using EVDEFEN.Travel.DataFabric.Customer;
using EVDEFEN.Travel.DataFabric.Fares;
using EVDEFEN.Travel.DataFabric.Fares.Rules;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.DataAccess;
using EVDEFEN.Travel.DataFabric.GdsHelpers;
using EVDEFEN.Travel.DataFabric.Warnings;
using EVDEFEN.Travel.DataFabric.Comparer;

using SoapWebServices.Telvonia.JallaNex;

using EVDEFEN.Tasks;
using EVDEFEN.Travel.Telvonia;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
	{
		class TicketBookingMatcher
		{
            public string rsTicketSecondaryPNR;
            public string rsTicketPrimaryPNR;
            public string rsTicketPaxTattooDecorated;
            public Func<string, bool> paxIndexMatcher;
            /// <summary>
            /// True when the booking's CarrierPNR is non-empty and equals rsTicketSecondaryPNR, or
            /// when its PNR equals rsTicketPrimaryPNR; an empty CarrierPNR never matches on the
            /// secondary PNR.
            /// </summary>
            internal bool MatchesBooking(GdsBooking b) => !(string.IsNullOrEmpty(b.CarrierPNR) || !(b.CarrierPNR == rsTicketSecondaryPNR)) || b.PNR == rsTicketPrimaryPNR;
            internal bool HasTicketPax(GdsFixedPQ pq) => Enumerable.Any(((GdsPQ)pq).PaxIndexes, paxIndexMatcher ?? (paxIndexMatcher = new Func<string, bool>(MatchesPaxIndex)));
            /// <summary>
            /// A pax index matches the decorated tattoo as is or with a leading 'T' (tattoo "3"
            /// matches "3" and "T3"), or when PaxTattoosComparer.Default calls them equal.
            /// </summary>
            internal bool MatchesPaxIndex(string pi) => !(!(pi == rsTicketPaxTattooDecorated) && !(pi == 'T' + rsTicketPaxTattooDecorated)) || PaxTattoosComparer.Default.Equals(pi, rsTicketPaxTattooDecorated);
        }

        class PaxOnSegmentMatcher
		{
            public PaxOnSegment paxOnSegment;
            internal bool MatchesBaggage(PassengerBaggage x) => x.EqualPaxSegment(paxOnSegment);
            /// <summary>
            /// The quote must carry both the passenger and the segment of paxOnSegment.
            /// </summary>
            internal bool MatchesPq(GdsFixedPQ x) => ((GdsPQ)x).HasPax(paxOnSegment.PaxIndex) && x.HasSegment(paxOnSegment.SegmentDescriptor);
            internal bool MatchesSegment(FlightSegmentValuedDescriptor x) => ((FlightSegmentDescriptor)x).Equals(paxOnSegment.SegmentDescriptor);
        }

        class EmdNumberMatcher
		{
            public GdsEmd oldEMD;
            internal bool MatchesEmdNumber(GdsEmd e) => e.EmdNumber == oldEMD.EmdNumber;
        }

        class MissedEmdMatcher
		{
            public int i;
            public TinyEmdsScope emdScope;
            /// <summary>
            /// i indexes emdScope.gdsTinyEMDs, so it must be in range; missed EMDs never match.
            /// </summary>
            internal bool MatchesUnmissedEmd(GdsEmd e) => !e.IsMissed && e.EmdNumber == emdScope.gdsTinyEMDs[i].EmdNumber;
        }

        class PqTattooMatcher
		{
            public string pqTattoo;
            internal bool MatchesTattoo(GdsFixedPQ pq) => ((GdsPQ)pq).Tattoo == pqTattoo;
        }

        class RelatedSegmentMatcher
		{
            public SoapWebServices.Telvonia.JallaNex.FareInfoRelatedSegment2 rsFareInfoRelatedSegment;
            /// <summary>
            /// SegmentIDRef must be set on the related segment, since its Value is read without a
            /// null check.
            /// </summary>
            internal bool MatchesSegmentTattoo(GdsFlightSegment s) => ((GdsSegment)s).Tattoo == rsFareInfoRelatedSegment.SegmentIDRef.Value;
        }

        class ServiceEmdMatcher
		{
            public ServicesGroupService4 rsService;
            public Func<EMDInfo6, bool> travelerEmdMatcher;
            public Func<EMDInfoServiceReferences, bool> serviceReferenceMatcher;
            /// <summary>
            /// An EMD with no TravelerElementNumber yields null here and so does not match a
            /// service whose number is set.
            /// </summary>
            internal bool MatchesTraveler(EMDInfo6 e) => e.TravelerElementNumber?.Value == rsService.TravelerElementNumber.Value;
            internal bool MatchesTrxRefKey(EMDInfoServiceReferences sr) => sr.TrxRefKey == rsService.TrxRefKey;
        }

        class SsrMatcher
		{
            /// <summary>
            /// These describe the wanted SSR and passenger; CouponSegmentMatcher.MatchesSsr reads
            /// them through its ssrScope field.
            /// </summary>
            public string ssrType;
            public string ServiceCode;
            public string rficCode;
            public string rficSubcode;
            public string paxIndex;
            public string statusCode;
            public Func<GdsReference, bool> paxReferenceMatcher;
            public Func<GdsSsr, bool> statusMatcher;
            internal bool IsPaxReference(GdsReference r) => r.RefType == GdsReferenceTypeEnum.Passenger && r.Tattoo == paxIndex;
            internal bool HasStatus(GdsSsr x) => x.Status == statusCode;
        }

        class CouponSegmentMatcher
		{
            public SegmentElementNumber10 rsCoupon;
            public GdsFlightSegment gdsSegment;
            public SsrMatcher ssrScope;
            public Func<GdsReference, bool> segmentReferenceMatcher;
            public Func<EMDInfoServiceReferencesFlightReferences, bool> departureMatcher;
            public Func<EMDInfoServiceReferencesFlightReferences, bool> arrivalMatcher;
            public Func<EMDInfoServiceReferencesFlightReferences, bool> dateMatcher;
            internal bool MatchesCoupon(GdsFlightSegment s) => ((GdsSegment)s).Tattoo == rsCoupon.Value;
            /// <summary>
            /// An SSR matches when its type equals ssrType, or its type equals ServiceCode and its
            /// text starts with "rficCode/rficSubcode/ssrType" (for "A", "0B5", "SEAT", the prefix
            /// is "A/0B5/SEAT"). It must also reference both the passenger paxIndex and gdsSegment.
            /// Null References fails both checks.
            /// </summary>
            internal bool MatchesSsr(GdsSsr ssr) {
                string c;
                return ((ssr.SsrTypeCode == ssrScope.ssrType || (ssr.SsrTypeCode == ssrScope.ServiceCode && (c = ssr.TextString) != null && c.StartsWith(ssrScope.rficCode + "/" + ssrScope.rficSubcode + "/" + ssrScope.ssrType))) && ssr.References?.Any(ssrScope.paxReferenceMatcher ?? (ssrScope.paxReferenceMatcher = new Func<GdsReference, bool>(ssrScope.IsPaxReference))) == true) && ssr.References?.Any(segmentReferenceMatcher ?? (segmentReferenceMatcher = new Func<GdsReference, bool>(IsSegmentReference))) == true;
            }
            /// <summary>
            /// With no gdsSegment the tattoo compared is null.
            /// </summary>
            internal bool IsSegmentReference(GdsReference r) => r.RefType == GdsReferenceTypeEnum.FlightSegment && r.Tattoo == gdsSegment?.Tattoo;
            /// <summary>
            /// Departure, arrival and date are each checked with a separate Any, so they may match
            /// different flight references; null FlightReferences gives false.
            /// </summary>
            internal bool MatchesFlightReferences(EMDInfoServiceReferences sr) => (sr.FlightReferences?.Any(departureMatcher ?? (departureMatcher = new Func<EMDInfoServiceReferencesFlightReferences, bool>(MatchesDeparture))) == true && sr.FlightReferences?.Any(arrivalMatcher ?? (arrivalMatcher = new Func<EMDInfoServiceReferencesFlightReferences, bool>(MatchesArrival))) == true) && sr.FlightReferences?.Any(dateMatcher ?? (dateMatcher = new Func<EMDInfoServiceReferencesFlightReferences, bool>(MatchesDate))) == true;
            internal bool MatchesDeparture(EMDInfoServiceReferencesFlightReferences fr) => fr.DepartureCode == gdsSegment?.DepartureCode;
            internal bool MatchesArrival(EMDInfoServiceReferencesFlightReferences fr) => fr.ArrivalCode == gdsSegment?.ArrivalCode;
            /// <summary>
            /// Only the calendar date of the segment's departure time is compared.
            /// </summary>
            internal bool MatchesDate(EMDInfoServiceReferencesFlightReferences fr) => fr.Date == gdsSegment?.DepartureDateTime.Date;
        }
    }
}
