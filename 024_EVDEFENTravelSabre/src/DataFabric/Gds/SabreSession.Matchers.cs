/*
 * Nested helper classes of SabreSession that hold the state for predicates and small calculations
 * over Sabre reply objects and GDS domain objects. Covered areas are passenger name matching,
 * linking ancillaries to segments, SSRs, EMDs and baggage, pricing lookups, baggage provisions
 * paired by RPH, a reread recovery step, date clamping and price evaluation. Each method reads
 * public fields that must be set before it is used as a predicate. Many fields cache a delegate
 * with ??= so one instance is reused. Child contexts write cached filters into their parent, so
 * children sharing a parent share those filters.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using HistoryEvent = EVDEFEN.Processor.History.HistoryEvent;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    /// <summary>
    /// A class for working with Sabre (GDS) API
    /// </summary>
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
    {
        #region Passengers

        private sealed partial class PassengerMatcher
        {
            /// <summary>
            /// True only when the tattoo matches, the last name is shorter than 23 characters, and
            /// both the last name and a first name cut to the remaining room are found in
            /// accInfoName. For example, a 10-character last name leaves room for 13 characters, so
            /// a 15-character first name is checked by its first 13 characters. A last name of 23
            /// or more characters always fails.
            /// </summary>
            internal bool MatchesPassenger(GdsPassenger p)
                => PaxTattoosComparer.Default.Equals(p.PaxIndex, paxIndex)
                   && 23 > p.LastName.Length
                   && PaxNamesComparer.Default.Contains(accInfoName, p.FirstName.Substring(0, Math.Min(23 - p.LastName.Length, p.FirstName.Length)), StringComparison.Ordinal)
                   && PaxNamesComparer.Default.Contains(accInfoName, p.LastName, StringComparison.Ordinal);

            /// <summary>
            /// Ordinal substring search for both names. When accInfoName is null the lifted
            /// comparison null &gt;= 0 is false, so the method returns false.
            /// </summary>
            internal bool NameContainsPassenger(GdsPassenger p)
                => accInfoName?.IndexOf(p.FirstName, StringComparison.Ordinal) >= 0
                   && accInfoName?.IndexOf(p.LastName, StringComparison.Ordinal) >= 0;
        }

        #endregion Passengers

        #region Ancillaries

        /// <summary>
        /// State for one ancillary service and its segment from a TravelItineraryReadRS, used to
        /// find the matching flight segment, references, optional service and EMD on the GDS side.
        /// </summary>
        private sealed class AncillaryContext
        {
            public TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceSegment segment;
            public TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryService ancillary;
            public string rph;
            public OptionalServiceTypeEnum serviceType;
            public string emdNumber;
            public GdsOptionalService exist;
            /// <summary>
            /// Cached passenger-reference delegates: the first is filled by
            /// AncillarySegmentContext.MatchesSsrReferences and the alternate by
            /// SsrPortionMatcher.MatchesSsrPortion, so each stays bound to this context.
            /// </summary>
            public Func<GdsReference, bool> ServiceReferenceFilter;
            public Func<GdsReference, bool> ServiceReferenceAltFilter;

            /// <summary>
            /// Carrier, flight number (through FlightNumberComparer), board point and off point
            /// must all match. The departure date is compared by calendar day only, and only when
            /// the reply marks it as specified.
            /// </summary>
            internal bool MatchesFlightSegment(GdsFlightSegment x)
                => x.MarketingCarrierCode == segment.AirlineCode
                   && FlightNumberComparer.Default.Equals(x.FlightNumber, segment.FlightNumber)
                   && (!segment.DepartureDateSpecified || segment.DepartureDate.Date == x.DepartureDateTime.Date)
                   && segment.BoardPoint == x.DepartureCode
                   && segment.OffPoint == x.ArrivalCode;

            internal bool MatchesPassengerReference(GdsReference r)
                => r.RefType == GdsReferenceTypeEnum.Passenger
                   && PaxTattoosComparer.Default.Equals(r.Tattoo, ancillary.NameNumber);

            /// <summary>
            /// Same test as MatchesPassengerReference, kept as a separate method so it can be
            /// cached in ServiceReferenceAltFilter.
            /// </summary>
            internal bool MatchesPassengerReferenceAlt(GdsReference r)
                => r.RefType == GdsReferenceTypeEnum.Passenger
                   && PaxTattoosComparer.Default.Equals(r.Tattoo, ancillary.NameNumber);

            /// <summary>
            /// Every listed field must match. Quantity is compared as text, so NumberOfItems 2
            /// matches "2" but not "02".
            /// </summary>
            internal bool MatchesOptionalService(GdsOptionalService x)
                => x.Tattoo == rph
                   && x.RficCode == ancillary.RficCode
                   && x.RficSubcode == ancillary.RficSubcode
                   && x.ServiceType == serviceType
                   && x.ServiceCode == ancillary.SSRCode
                   && x.Quantity == ancillary.NumberOfItems.ToString()
                   && PaxTattoosComparer.Default.Equals(x.PaxIndex, ancillary.NameNumber);

            /// <summary>
            /// Ordinal string equality on the EMD number held in emdNumber.
            /// </summary>
            internal bool MatchesEmd(GdsEmd x) => x.EmdNumber == emdNumber;
        }

        /// <summary>
        /// Links one GDS flight segment to an AncillaryContext so SSRs can be matched by both
        /// flight and passenger references.
        /// </summary>
        private sealed class AncillarySegmentContext
        {
            public GdsFlightSegment flightSegment;
            public AncillaryContext AncillaryContext;
            public Func<GdsReference, bool> SegmentReferenceFilter;

            /// <summary>
            /// The SSR type must equal the ancillary's SSR code, and there must be more than one
            /// reference; a null array gives null &gt; 1, which is false. At least one reference
            /// must point to this flight segment and one to the ancillary's passenger. The
            /// passenger filter is cached on the shared AncillaryContext, not on this instance.
            /// </summary>
            internal bool MatchesSsrReferences(GdsSsr x)
                => x.SsrTypeCode == AncillaryContext.ancillary.SSRCode
                   && x.References?.Length > 1
                   && x.References.Any(SegmentReferenceFilter ??= MatchesSegmentReference)
                   && x.References.Any(AncillaryContext.ServiceReferenceFilter ??= AncillaryContext.MatchesPassengerReference);

            /// <summary>
            /// A flight-type reference matches when its tattoo equals the tattoo of flightSegment.
            /// </summary>
            internal bool MatchesSegmentReference(GdsReference r)
                => r.RefType == GdsReferenceTypeEnum.Flight
                   && r.Tattoo == flightSegment?.Tattoo;
        }

        /// <summary>
        /// Same flight criteria as AncillaryContext.MatchesFlightSegment, applied to one travel
        /// portion of the ancillary instead of its segment.
        /// </summary>
        private sealed class PortionSegmentMatcher
        {
            public TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceTravelPortionsTravelPortion portion;
            public AncillaryContext AncillaryContext;

            internal bool MatchesPortionSegment(GdsFlightSegment x)
                => x.MarketingCarrierCode == portion.AirlineCode
                   && FlightNumberComparer.Default.Equals(x.FlightNumber, portion.FlightNumber)
                   && (!portion.DepartureDateSpecified || portion.DepartureDate.Date == x.DepartureDateTime.Date)
                   && portion.BoardPoint == x.DepartureCode
                   && portion.OffPoint == x.ArrivalCode;
        }

        private sealed class SsrPortionMatcher
        {
            public GdsFlightSegment flightSegment;
            public PortionSegmentMatcher PortionContext;
            public Func<GdsReference, bool> ServiceReferenceFilter;

            /// <summary>
            /// Unlike MatchesSsrReferences, this only needs a non-null reference array, and it uses
            /// the alternate passenger filter cached on the AncillaryContext.
            /// </summary>
            internal bool MatchesSsrPortion(GdsSsr x)
                => x.SsrTypeCode == PortionContext.AncillaryContext.ancillary.SSRCode
                   && x.References != null
                   && x.References.Any(ServiceReferenceFilter ??= MatchesPortionSegmentReference)
                   && x.References.Any(PortionContext.AncillaryContext.ServiceReferenceAltFilter ??= PortionContext.AncillaryContext.MatchesPassengerReferenceAlt);

            internal bool MatchesPortionSegmentReference(GdsReference r)
                => r.RefType == GdsReferenceTypeEnum.Flight
                   && r.Tattoo == flightSegment?.Tattoo;
        }

        private sealed class BaggageCouponContext
        {
            public GdsOptionalServiceCoupon coupon;
            public AncillaryContext AncillaryContext;

            /// <summary>
            /// Reads AncillaryContext.exist.PaxIndex, so exist must be set first. The coupon is
            /// converted to FlightSegmentDescriptor for the passenger and segment comparison.
            /// </summary>
            internal bool MatchesBaggage(PassengerBaggage x)
                => x.EqualPaxSegment(AncillaryContext.exist.PaxIndex, (FlightSegmentDescriptor)coupon);

            /// <summary>
            /// A baggage allowance belongs to this coupon when both the EMD number and the EMD
            /// coupon number equal the context's EMD number and the coupon's ByteNumber.
            /// </summary>
            internal bool MatchesExtraBaggage(ExtraBaggageAllowance x)
                => AncillaryContext.emdNumber == x.EmdNumber && coupon.ByteNumber == x.EmdCoupon;
        }

        #endregion Ancillaries

        #region Pricing

        /// <summary>
        /// Tied to one priced itinerary. Header entries are matched by solution sequence number,
        /// and fees are priced in that itinerary's total-fare currency.
        /// </summary>
        private sealed class TicketingFeeCalculator
        {
            public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo pricingInfo;
            public Func<EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationHeaderInformation, bool> SolutionFilter;

            internal bool MatchesSolutionSequence(EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationHeaderInformation hi)
                => hi.SolutionSequenceNmbr == pricingInfo.SolutionSequenceNmbr;

            /// <summary>
            /// The amount comes from the fee and the currency from ItinTotalFare.TotalFare. A fee
            /// amount of 25 on an itinerary totalled in EUR yields 25 EUR.
            /// </summary>
            internal MoneyValue CalculateTicketingFee(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoTicketingFees tf)
                => new MoneyValue(tf.FeeInformation.Amount, pricingInfo.ItinTotalFare.TotalFare.CurrencyCode);

            internal bool MatchesSolutionSequenceAlt(EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationHeaderInformation hi)
                => hi.SolutionSequenceNmbr == pricingInfo.SolutionSequenceNmbr;
        }

        private sealed class PaxTypeMatcher
        {
            public string paxType;

            internal bool MatchesPaxType(GdsPricingPaxType p) => p.PaxType == paxType;
        }

        private sealed class FareBasisMatcher
        {
            public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoFareCalculationBreakdown fareCalculationBreakdown;

            /// <summary>
            /// A fare breakdown counts only when its fare basis code equals the calculation
            /// breakdown's code and it carries a brand code.
            /// </summary>
            internal bool MatchesBrandedFare(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown x)
                => x.FareBasis?.Code == fareCalculationBreakdown.FareBasis.Code
                   && x.BrandedFareInformation?.BrandCode != null;
        }

        #endregion Pricing

        #region Baggage

        /// <summary>
        /// A baggage provision fits a leg when an origin entry at departureCode and a destination
        /// entry at arrivalCode share an RPH. With origin {code A, RPH 1} and destination {code B,
        /// RPH 1}, the leg A to B matches; if the destination RPH were 2 it would not.
        /// </summary>
        private sealed class BaggageProvisionFilter
        {
            public string departureCode;
            public string arrivalCode;
            public string baggageProvisionRph;
            public Func<EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation, bool> OriginLocationFilter;
            public Func<EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsDestinationLocation, bool> DestinationLocationFilter;
            public Func<EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation, bool> OriginLocationFilterAlt;
            public Func<EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsDestinationLocation, bool> DestinationLocationFilterAlt;

            /// <summary>
            /// Requires ProvisionType "A". Origins at departureCode are mapped to RPHs through
            /// GetBaggageOriginRph, then tested against destinations by a fresh ArrivalRphLookup
            /// for this provision.
            /// </summary>
            internal bool MatchesDepartureProvision(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions bp)
            {
                var lookup = new ArrivalRphLookup { FilterOwner = this, BaggageProvision = bp };
                return lookup.BaggageProvision.ProvisionType == "A"
                       && lookup.BaggageProvision.Associations.OriginLocation
                           .Where(OriginLocationFilter ??= MatchesDepartureOrigin)
                           .Select(ExceptionPredicates.CommitExceptionChecks.GetBaggageOriginRph)
                           .Any(lookup.MatchesArrivalRph);
            }

            internal bool MatchesDepartureOrigin(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation l)
                => l.LocationCode == departureCode;

            /// <summary>
            /// Same origin and destination pairing through the alternate filters and
            /// GetOriginLocationRph, without the provision type test.
            /// </summary>
            internal bool MatchesArrivalProvision(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions bp)
            {
                var scan = new ArrivalRphScan { FilterOwner = this, BaggageProvision = bp };
                return scan.BaggageProvision.Associations.OriginLocation
                    .Where(OriginLocationFilterAlt ??= MatchesArrivalOrigin)
                    .Select(ExceptionPredicates.CommitExceptionChecks.GetOriginLocationRph)
                    .Any(scan.MatchesArrivalRphAlt);
            }

            /// <summary>
            /// Compares the origin with departureCode, as MatchesDepartureOrigin does.
            /// </summary>
            internal bool MatchesArrivalOrigin(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation l)
                => l.LocationCode == departureCode;

            internal bool MatchesDepartureOriginAlt(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation l)
                => l.LocationCode == departureCode;

            /// <summary>
            /// These six predicates select association entries whose RPH equals
            /// baggageProvisionRph, which must be set before they are used.
            /// </summary>
            internal bool MatchesCarrierCodeRph(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsCarrierCode f)
                => f.RPH == baggageProvisionRph;

            internal bool MatchesPnrSegmentRph(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsPNR_Segment f)
                => f.RPH == baggageProvisionRph;

            internal bool MatchesFlightNumberRph(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsFlightNumber f)
                => f.RPH == baggageProvisionRph;

            internal bool MatchesDepartureDateRph(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsDepartureDate f)
                => f.RPH == baggageProvisionRph;

            internal bool MatchesResBookDesigRph(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsResBookDesigCode f)
                => f.RPH == baggageProvisionRph;

            internal bool MatchesStatusCodeRph(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsStatusCode f)
                => f.RPH == baggageProvisionRph;
        }

        private sealed class ArrivalRphLookup
        {
            public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions BaggageProvision;
            public BaggageProvisionFilter FilterOwner;

            /// <summary>
            /// A null RPH fails before any scan. The destination filter lambda is cached on the
            /// owning filter and reads arrivalCode at call time, so later lookups with the same
            /// owner reuse it.
            /// </summary>
            internal bool MatchesArrivalRph(string rph1)
                => rph1 != null
                   && BaggageProvision.Associations.DestinationLocation
                       .Where(FilterOwner.DestinationLocationFilter ??= l => l.LocationCode == FilterOwner.arrivalCode)
                       .Select(l => l.RPH)
                       .Any(rph2 => rph1 == rph2);
        }

        private sealed class ArrivalRphScan
        {
            public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions BaggageProvision;
            public BaggageProvisionFilter FilterOwner;

            internal bool MatchesArrivalRphAlt(string rph1)
                => rph1 != null
                   && BaggageProvision.Associations.DestinationLocation
                       .Where(FilterOwner.DestinationLocationFilterAlt ??= l => l.LocationCode == FilterOwner.arrivalCode)
                       .Select(l => l.RPH)
                       .Any(rph2 => rph1 == rph2);
        }

        #endregion Baggage

        #region Caching

        /// <summary>
        /// Recovery step for history segments: it runs IgnoreAndRereadAsync and records an error
        /// history item when the reread is not OK. It always reports Recovered = false and returns
        /// the given event as the error event, whatever the reread outcome.
        /// </summary>
        private sealed class IgnoreRereadRecovery
        {
            public SabreSession SessionOwner;
            public DataContext context;
            public GdsBooking book;
            public CancellationToken ct;

            internal async Task<RecoveryHxSegmentsResult> RecoverSegmentsAsync(HistoryEvent historyEvent)
            {
                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context.
                var result = await this.SessionOwner.IgnoreAndRereadAsync(this.context, this.book, this.ct).ConfigureAwait(false);

                if (!result.OK)
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorIgnoreReread.Record(this.context, this.SessionOwner, result);

                return new RecoveryHxSegmentsResult() {Recovered = false, ErrorHistoryEvent = historyEvent};
            }
        }

        #endregion Caching

        #region Segments

        private sealed class RetentionContext
        {
            public DataContext context;
            public DateTime now;

            /// <summary>
            /// Both checks compare against the current DateTime.UtcNow, not the now field. A
            /// departure exactly equal to the current time counts as neither future nor past.
            /// </summary>
            internal bool IsDepartureInFuture(GdsFlightSegment x) => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow;

            internal bool IsDeparturePast(GdsFlightSegment x) => x.GetDepartureDateTimeUtc(context) < DateTime.UtcNow;

            /// <summary>
            /// The limit is midnight of now's date plus 360 days. If now's date is D, a candidate
            /// at or after D+360 becomes D+360 and the note gains a line with both dates in the
            /// back-office short date format. A candidate at D+359 23:00 is returned unchanged with
            /// its note.
            /// </summary>
            internal (DateTime, string) ClampDateToLimit(DateTime candidateDate, string note)
            {
                if (now.Date.AddDays(360) <= candidateDate)
                {
                    var maximumDate = now.Date.AddDays(360);
                    return (maximumDate, note
                                         + "\nMaximum date achieved (more than 360 days from now) - "
                                         + candidateDate.ToString("d", GlobalSettings.BackofficeCulture)
                                         + ". Changed for the maximum - "
                                         + maximumDate.ToString("d", GlobalSettings.BackofficeCulture));
                }

                return (candidateDate, note);
            }
        }

        #endregion Segments

        #region Optimization

        /// <summary>
        /// Price helpers over one pricing: totals are cast to GdsPQ and taken in the pricing's
        /// currency. Rebooks are tested against the optimization quarantine carriers.
        /// </summary>
        private sealed class BetterValueEvaluator
        {
            public DataContext context;
            public GdsPricing pricing;
            public FindBetterValueConditions conditions;

            internal MoneyValue GetGrandTotal(GdsEvaluation pq) => ((GdsPQ)pq).GrandTotal(context, pricing.Currency, null);

            /// <summary>
            /// True when the booking class changed to a non-blank value and the marketing carrier
            /// is in OptimizationQuarantines, with carrier codes compared case-insensitively.
            /// </summary>
            internal bool IsRebookedClassChange(GdsSegmentRebook sr)
                => sr.BookingClassNew != sr.BookingClassOld
                   && !string.IsNullOrWhiteSpace(sr.BookingClassNew)
                   && conditions.OptimizationQuarantines.Any(x => string.Equals(sr.MarketingCarrierCode, x.CarrierCode, StringComparison.OrdinalIgnoreCase));

            internal MoneyValue GetCleanGrandTotal(GdsStoredPqBase x) => ((GdsPQ)x).CleanGrandTotal(context, pricing.Currency, null);
        }

        private sealed partial class PriceLookupScope
        {
            public GdsFixedPQ[] bookExistPqs;
            public GdsEvaluation[] prices;
        }

        #endregion Optimization
    }
}
