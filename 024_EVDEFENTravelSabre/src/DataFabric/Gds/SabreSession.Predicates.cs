/*
 * Small predicates and selectors over Sabre response types and GDS model objects. Each is a
 * one-argument instance method, so it can be passed directly as a Func delegate.
 * ExceptionPredicates holds stateless checks: status codes, remark types, SSR codes, 13-character
 * document numbers, free-bag rules, and money totals. The other nested classes each carry a value
 * (a passenger, a segment, a status list, a split fact or booking). That value must be assigned
 * before any method reads it, because the methods dereference the fields without checks. Two of
 * them store the remark filter delegate on first use and reuse it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using NodaTime;
using Serilog;
using EVDEFEN.API.Internal;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Comparer;
using EVDEFEN.Guard;
using EVDEFEN.Guard.Extensions;
using BelbeRix;
using TG.NodaTime;
using TG.Service;
using TG.Service.Dto;
using TG.TG.Service.Dto;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using Timer = BelbeRix.Timer;
using webServices = webservices.sabre;
using EVDEFEN.Processor.Controls;
using ChangeInfo = webservices.sabre.AirFlifoRS.ChangeInfo;
using EVDEFEN.Travel.DataFabric.Retrieve;
using Pnr = webservices.sabre.AirFlifoRS.Pnr;
using System.Collections.Concurrent;
using EVDEFEN.Mail;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds {
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<webServices.TravelItineraryReadRS> {
        private sealed partial class ExceptionPredicates {
            internal IEnumerable<string> GetPaxIndexes(GdsPricingPaxType x) => x.PaxIndexes;
            internal string GetOriginRph(webServices.OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation l) => l.RPH;
            internal string GetEnhancedOriginRph(webServices.EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation l) => l.RPH;
            /// <summary>
            /// Null-safe on both Service and SSR_Code, and the code comparison ignores case, so
            /// "ssr" also counts.
            /// </summary>
            internal bool IsSsrService(webServices.TravelItineraryReadRSTravelItinerarySpecialServiceInfo ssi) => ssi.Service?.SSR_Code != null && "SSR".Equals(ssi.Service.SSR_Code, StringComparison.OrdinalIgnoreCase);
            internal bool IsGroupPax(GdsPassenger x) => x.PaxType == "GRP";
            /// <summary>
            /// The remark type must equal "Client Address" ignoring case; Type itself is read
            /// without a null check.
            /// </summary>
            internal bool IsClientAddressRemark(webServices.TravelItineraryReadRSTravelItineraryRemark ri) => ri.Type.Equals("Client Address", StringComparison.OrdinalIgnoreCase);
            internal string GetRemarkText(webServices.TravelItineraryReadRSTravelItineraryRemark a) => a.Text;
            /// <summary>
            /// Changes the passed instance in place and returns that same instance, so it can be
            /// used as a projection in a Select.
            /// </summary>
            internal EmailInfo MarkEmailNotActual(EmailInfo x) {
                x.IsActual = false;
                return x;
            }
            internal bool HasNameRefNumber(webServices.NameAssociationTag3 x) => x.NameRefNumber != null;
            internal bool IsFormOfPaymentFp(webServices.OpenReservationElementType3 x) => x.type == "FP";
            internal bool IsPhoneNotDestroyed(PhoneInfo x) => !x.IsDestroyed;
            internal string GetPhoneNumber(PhoneInfo x) => x.PhoneNumber;
            internal bool IsEmailNotActual(EmailInfo x) => !x.IsActual;
            /// <summary>
            /// Builds a single string from email and passenger reference; string concatenation
            /// treats a null part as empty.
            /// </summary>
            internal string GetEmailWithPaxRef(EmailInfo x) => x.Email + x.PaxRef;
            /// <summary>
            /// Only the literal RPH values "01" and "1" count as first; a value such as "001" does
            /// not.
            /// </summary>
            internal bool IsFirstTicketingItem(webServices.TravelItineraryReadRSTravelItineraryItineraryInfoTicketing t) => t.RPH == "01" || t.RPH == "1";
            /// <summary>
            /// A bag is free only when it is allowed, is of Checked type, and has either no fee or
            /// a zero fee. For example, a checked bag with a null Fee passes, while a carry-on with
            /// no fee does not.
            /// </summary>
            internal bool IsFreeBag(BagDescription x) =>
                !x.IsProhibited
                && x.BagDescriptionType == BagDescriptionTypeEnum.Checked
                && (x.Fee == null || x.Fee.IsZero);
            internal bool IsSplitByMissing(SplitFact x) => string.IsNullOrWhiteSpace(x.SplitBy);
            internal bool IsSplitByUnset(SplitFact x) => string.IsNullOrWhiteSpace(x.SplitBy);
            /// <summary>
            /// Unlike IsSsrService, both comparisons are case-sensitive, and ssi.Service is read
            /// without a null check.
            /// </summary>
            internal bool IsInfantSsr(webServices.TravelItineraryReadRSTravelItinerarySpecialServiceInfo ssi) => "SSR".Equals(ssi.Service.SSR_Code, StringComparison.Ordinal) && "INFT".Equals(ssi.Service.SSR_Type, StringComparison.Ordinal);
            internal webServices.TravelItineraryReadRSTravelItinerarySpecialServiceInfoService GetSpecialServiceInfo(webServices.TravelItineraryReadRSTravelItinerarySpecialServiceInfo ssi) => ssi.Service;
            internal string GetResultShortText(webServices.SystemSpecificResults x) => x.ShortText;
            internal bool HasTransactions(webServices._DSReport x) => x.Transaction != null;
            internal IEnumerable<webServices._DSTransaction> GetTransactions(webServices._DSReport x) => x.Transaction;
            /// <summary>
            /// Every step is null-safe. A missing transaction, details block or number gives null,
            /// which never equals 13, so the result is false. Only a number of exactly 13
            /// characters passes.
            /// </summary>
            internal bool HasValidDocumentNumber(webServices._DSTransaction x) => x?.DocumentDetails?.DocumentNumber?.Length == 13;
            internal IEnumerable<webServices.SystemSpecificResults> GetSystemResults(webServices.ProblemInformation x) => x.SystemSpecificResults;
            internal string GetSystemResultText(webServices.SystemSpecificResults x) => x.ShortText;
            internal bool HasPaymentForm(webServices.DailyEMD_ReportRSEMD_ReportIssuanceDataPayment x) => x.Form != null;
            internal string GetPaymentFormValue(webServices.DailyEMD_ReportRSEMD_ReportIssuanceDataPayment x) => x.Form.Value;
            /// <summary>
            /// Null-safe on Form, unlike GetPaymentFormValue, which reads Form.Value directly and
            /// needs HasPaymentForm or IsPaymentFormPresent to hold first.
            /// </summary>
            internal bool HasPaymentAmount(webServices.DailyEMD_ReportRSEMD_ReportIssuanceDataPayment x) => x.Form?.Amount != null;
            /// <summary>
            /// An amount that does not parse becomes 0, so it adds nothing to a sum. Call this only
            /// after HasPaymentAmount, because Form.Amount is read unchecked. Parsing uses the
            /// invariant culture.
            /// </summary>
            internal decimal ParsePaymentAmount(webServices.DailyEMD_ReportRSEMD_ReportIssuanceDataPayment x) =>
                decimal.TryParse(x.Form.Amount, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) ? amount : 0m;
            /// <summary>
            /// Returns its argument unchanged, giving a selector for a sequence of decimals.
            /// </summary>
            internal decimal IdentityAmount(decimal x) => x;
            internal bool IsPaymentFormPresent(webServices.DailyEMD_ReportRSEMD_ReportIssuanceDataPayment x) => x.Form != null;
            /// <summary>
            /// The match is ordinal and case-sensitive, so lowercase text does not match; s must
            /// not be null.
            /// </summary>
            internal bool ContainsLastPurchaseDay(string s) => s.IndexOf("LAST DAY TO PURCHASE", StringComparison.Ordinal) >= 0;
            /// <summary>
            /// Both FunctionCode "FCA" and ServiceType "OB" must match exactly; FeeInformation is
            /// read without a null check.
            /// </summary>
            internal bool IsOnBoardFeeOb(webServices.EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoTicketingFees tf) => tf.FeeInformation.FunctionCode == "FCA" && tf.FeeInformation.ServiceType == "OB";
            internal string GetBaggageOriginRph(webServices.EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation l) => l.RPH;
            internal string GetOriginLocationRph(webServices.EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation l) => l.RPH;
            /// <summary>
            /// Unlike IsFreeBag, this does not require the Checked bag type, so any allowed bag
            /// with no fee or a zero fee passes.
            /// </summary>
            internal bool IsFreeBagDescription(BagDescription d) => !d.IsProhibited && (d.Fee == null || d.Fee.IsZero);
            internal bool ContainsLastPurchaseDayText(string s) => s.IndexOf("LAST DAY TO PURCHASE", StringComparison.Ordinal) >= 0;
            /// <summary>
            /// Requires a non-blank ticket number and a ticket type that starts with "T"; a null
            /// ticket type yields false through the null-coalescing default.
            /// </summary>
            internal bool IsTicketTypeT(SabreTicketingInfo ti) => !string.IsNullOrWhiteSpace(ti.TicketNo) && (ti.TicketType?.StartsWith("T") ?? false);
            internal bool IsTicketedTypeT(SabreTicketingInfo ti) => !string.IsNullOrWhiteSpace(ti.TicketNo) && (ti.TicketType?.StartsWith("T") ?? false);
            internal bool IsEnglishMarketingText(webServices.MarketingText1 x) => x.language == "EN";
            internal string GetMarketingText(webServices.MarketingText1 x) => x.Text;
            internal bool IsEnglishName(webServices.Name x) => x.language == "EN";
            internal string GetSystemShortText(webServices.SystemSpecificResults x) => x.ShortText;
            /// <summary>
            /// A transaction passes when it exists, is not a "CNCL" transaction, and has a
            /// 13-character document number. If DocumentDetails is null, the code check passes
            /// (null differs from "CNCL") but the length check gives false, so the result is false.
            /// </summary>
            internal bool IsValidNonCancelTransaction(webServices._DSTransaction x) =>
                x != null
                && x.DocumentDetails?.TransactionCode != "CNCL"
                && x.DocumentDetails?.DocumentNumber?.Length == 13;
            internal DateTime GetTransactionDate(webServices._DSTransaction x) => x.TransactionDateTime;
            /// <summary>
            /// A missing Fees or FeeDetail yields 0, so the value adds nothing when summed.
            /// </summary>
            internal decimal GetFopFeeValue(webServices._DSFop x) => x.Fees?.FeeDetail?.Value ?? 0m;
            internal decimal GetFopPaymentTotal(webServices._DSFop x) => x.DocumentPayment?.PaymentTotal ?? 0m;
            internal decimal GetFopPaymentSum(webServices._DSFop x) => x.DocumentPayment?.PaymentTotal ?? 0m;
            internal string GetSystemText(webServices.SystemSpecificResults x) => x.ShortText;
            /// <summary>
            /// True when any descriptor has a non-blank status other than "HK". For example,
            /// statuses "HK" and "UN" give true, while "HK" and an empty status give false.
            /// </summary>
            internal bool HasActiveSegmentStatus(GdsEvaluation x) => x.FlightSegmentValuedDescriptors.Any(y => !string.IsNullOrWhiteSpace(y.StatusCode) && y.StatusCode != "HK");
            internal string GetPseudoCityCode(GdsPQ x) => x.PCC;
            internal bool IsNotBlank(string x) => !string.IsNullOrWhiteSpace(x);
            internal bool IsFareBasisUnchanged(GdsSegmentRebook seg) => seg.FareBasisOld == seg.FareBasisNew;
            /// <summary>
            /// Requires both a different class and a non-blank new class, so clearing the class to
            /// blank does not count as a change.
            /// </summary>
            internal bool IsBookingClassChanged(GdsSegmentRebook sr) => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
            /// <summary>
            /// True for any status other than exactly "HK", including null.
            /// </summary>
            internal bool IsSegmentNotHeld(GdsFlightSegment fs) => "HK" != fs.Status;
            internal bool IsFixedPqStatusOne(GdsFixedPQ x) => x.Status == GdsPQStatusEnum.Active;
            internal string GetPqTattoo(GdsFixedPQ pq) => pq.Tattoo;
            internal bool IsBookingClassRebooked(GdsSegmentRebook sr) => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
            /// <summary>
            /// True when the fare basis stayed the same or the new one is blank; only a change to a
            /// different non-blank value gives false.
            /// </summary>
            internal bool IsFareBasisCleared(GdsSegmentRebook sr) => sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew);
            /// <summary>
            /// Passes nulls and the fixed "!!!" argument to CleanGrandTotal; the result depends
            /// entirely on that method.
            /// </summary>
            internal MoneyValue GetCleanGrandTotal(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal MoneyValue GetCleanGrandTotalForPq(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal MoneyValue GetCleanGrandTotalForEvaluation(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            /// <summary>
            /// True only for a PostponeNeededException whose IsSimultaneousChanges is set; any
            /// other exception type gives false through the as-cast and the null default.
            /// </summary>
            internal bool IsSimultaneousChangeException(Exception x) => (x as PostponeNeededException)?.IsSimultaneousChanges ?? false;
            internal bool IsSegmentNotHeldCopy(GdsFlightSegment fs) => "HK" != fs.Status;
            internal bool IsFixedPqStatusOneCopy(GdsFixedPQ x) => x.Status == GdsPQStatusEnum.Active;
            internal bool IsFixedPqStatusOneAlt(GdsFixedPQ x) => x.Status == GdsPQStatusEnum.Active;
            internal string GetPqTattooCopy(GdsFixedPQ pq) => pq.Tattoo;
            /// <summary>
            /// A null profit becomes MoneyValue.Empty, so callers always receive a value.
            /// </summary>
            internal MoneyValue GetPricingProfit(GdsPricing x) => x.PricingProfit ?? MoneyValue.Empty;
            internal MoneyValue GetFixedPqGrandTotal(GdsFixedPQ pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal MoneyValue GetFixedPqGrandTotalCopy(GdsFixedPQ pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal bool IsSimultaneousChangeExceptionCopy(Exception x) => (x as PostponeNeededException)?.IsSimultaneousChanges ?? false;
            /// <summary>
            /// Like HasActiveSegmentStatus, but "SS" is also skipped. For example, statuses "HK"
            /// and "SS" give false here.
            /// </summary>
            internal bool HasActiveSegmentStatusExcludingSs(GdsEvaluation x) => x.FlightSegmentValuedDescriptors.Any(y => !string.IsNullOrWhiteSpace(y.StatusCode) && y.StatusCode != "HK" && y.StatusCode != "SS");
            internal string GetPseudoCityCodeCopy(GdsPQ x) => x.PCC;
            internal bool IsNotBlankCopy(string x) => !string.IsNullOrWhiteSpace(x);
            internal bool IsFareBasisUnchangedCopy(GdsSegmentRebook seg) => seg.FareBasisOld == seg.FareBasisNew;
            internal bool IsBookingClassChangedCopy(GdsSegmentRebook sr) => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
            /// <summary>
            /// True when the booking class did not change and the new status is anything other than
            /// "SS", including null.
            /// </summary>
            internal bool IsBookingClassSameNotSs(GdsSegmentRebook sr) => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS";
            /// <summary>
            /// True only when the segment's status equals none of the entries in
            /// _okSegmentStatuses.
            /// </summary>
            internal bool IsSegmentStatusAllowed(GdsFlightSegment fs) => _okSegmentStatuses.All(st => st != fs.Status);
            internal bool IsFixedPqStatusOneB(GdsFixedPQ x) => x.Status == GdsPQStatusEnum.Active;
            internal string GetPqTattooB(GdsFixedPQ pq) => pq.Tattoo;
            internal bool IsBookingClassChangedB(GdsSegmentRebook sr) => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
            internal bool IsFareBasisClearedB(GdsSegmentRebook sr) => sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew);
            internal MoneyValue GetCleanGrandTotalB(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal MoneyValue GetCleanGrandTotalC(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal MoneyValue GetCleanGrandTotalD(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal bool IsSimultaneousChangeExceptionB(Exception x) => (x as PostponeNeededException)?.IsSimultaneousChanges ?? false;
            internal bool IsBookingClassChangedC(GdsSegmentRebook sr) => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
            internal string GetPseudoCityCodeB(GdsPQ x) => x.PCC;
            internal bool IsNotBlankB(string x) => !string.IsNullOrWhiteSpace(x);
            internal bool IsBookingClassSameNotSsB(GdsSegmentRebook sr) => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS";
            internal bool IsSegmentStatusAllowedB(GdsFlightSegment fs) => _okSegmentStatuses.All(st => st != fs.Status);
            internal bool IsFixedPqStatusOneC(GdsFixedPQ x) => x.Status == GdsPQStatusEnum.Active;
            internal bool IsFixedPqStatusOneD(GdsFixedPQ x) => x.Status == GdsPQStatusEnum.Active;
            internal string GetPqTattooC(GdsFixedPQ pq) => pq.Tattoo;
            internal MoneyValue GetPricingProfitB(GdsPricing x) => x.PricingProfit ?? MoneyValue.Empty;
            internal MoneyValue GetCleanGrandTotalE(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal MoneyValue GetCleanGrandTotalF(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal MoneyValue GetCleanGrandTotalG(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal bool IsSimultaneousChangeExceptionC(Exception x) => (x as PostponeNeededException)?.IsSimultaneousChanges ?? false;
            internal MoneyValue GetCleanGrandTotalH(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal bool IsBookingClassChangedD(GdsSegmentRebook sr) => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
            internal bool IsBookingClassSameNotSsC(GdsSegmentRebook sr) => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS";
            internal bool IsBookingClassChangedE(GdsSegmentRebook sr) => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
            internal bool IsSegmentStatusAllowedC(GdsFlightSegment fs) => _okSegmentStatuses.All(st => st != fs.Status);
            internal MoneyValue GetCleanGrandTotalI(GdsEvaluation pq) => pq.CleanGrandTotal(null, "!!!", null);
            internal bool IsSegmentStatusAllowedD(GdsFlightSegment fs) => _okSegmentStatuses.All(st => st != fs.Status);
            internal bool IsSegmentStatusAllowedE(GdsFlightSegment fs) => _okSegmentStatuses.All(st => st != fs.Status);
            internal bool IsFixedPqStatusOneE(GdsFixedPQ x) => x.Status == GdsPQStatusEnum.Active;
            internal string GetPqTattooD(GdsFixedPQ pq) => pq.Tattoo;
        }

        /// <summary>
        /// Carries one segment association so that itinerary items can be tested against it.
        /// </summary>
        private sealed class AssociationMatcher {
            public webServices.SegmentAssociation3 association;

            /// <summary>
            /// Only items whose product detail is an AirType5 have an id to compare; its id is
            /// turned into a string and compared with the association's string id. For any other
            /// item, air is null, which matches only when the association's id is also null.
            /// </summary>
            internal bool MatchesSegmentAssociation(webServices.TravelItineraryReadRSTravelItineraryItineraryInfoItem x) {
                var air = x.Product?.ProductDetails?.Item as webServices.AirType5;
                return air?.segmentAssociationId.ToString() == association.SegmentAssociationId;
            }
        }

        /// <summary>
        /// Holds the booking that split checks compare against, plus a cached remark filter.
        /// </summary>
        private sealed class ReservationState {
            public GdsBooking book;
            public Func<SplitFact, bool> splitFilter;
            public Func<webServices.TravelItineraryHistoryRSHistoricalInfoRemark, bool> remarkFilter;

            /// <summary>
            /// A fact with no split time always passes. Otherwise its time must be strictly later
            /// than book.SplitDate, which must then have a value, because Nullable.Value throws
            /// otherwise.
            /// </summary>
            internal bool IsSplitAfterBookDate(SplitFact x) => !x.SplitTime.HasValue || x.SplitTime.Value > book.SplitDate.Value;
            /// <summary>
            /// The remark filter is created on first use and stored, so later calls reuse the same
            /// delegate; a null RemarkInfo gives false.
            /// </summary>
            internal bool HasSplitFromRemark(webServices.TravelItineraryHistoryRSHistoricalInfo x) => x.RemarkInfo != null && x.RemarkInfo.Any(remarkFilter ?? (remarkFilter = IsSplitFromRemark));
            /// <summary>
            /// The remark needs action "A5H" and text containing "SPLIT FR", and the source record
            /// locator must appear at an index above 0. For example, "SPLIT FR ABC123" with
            /// SplitFromPnr "ABC123" finds it at index 9 and passes. Both searches are ordinal.
            /// </summary>
            internal bool IsSplitFromRemark(webServices.TravelItineraryHistoryRSHistoricalInfoRemark r) => r.Action == "A5H" && r.Text != null && r.Text.IndexOf("SPLIT FR", StringComparison.Ordinal) >= 0 && r.Text.IndexOf(book.SplitFromPnr, StringComparison.Ordinal) > 0;
        }

        /// <summary>
        /// Compares other passengers with the Passenger field, which must be set first.
        /// </summary>
        private sealed class PassengerStepState {
            public GdsPassenger Passenger;

            /// <summary>
            /// Needs the same index, the same print name and the deleted flag;
            /// IsDeletedSamePrintName drops the index condition.
            /// </summary>
            internal bool IsDeletedSamePaxIndexAndName(GdsPassenger x) => x.PaxIndex == Passenger.PaxIndex && x.PrintName == Passenger.PrintName && x.IsDeleted;
            internal bool IsDeletedSamePrintName(GdsPassenger x) => x.PrintName == Passenger.PrintName && x.IsDeleted;
            internal bool IsSamePaxType(GdsPassenger x) => x.PaxType == Passenger.PaxType;
            internal bool IsSamePaxIndex(GdsPassenger x) => x.PaxIndex == Passenger.PaxIndex;
        }

        private sealed class EmailMatcher {
            public EmailInfo newEmail;

            /// <summary>
            /// The cast to object selects the Equals(object) overload on EmailInfo.
            /// </summary>
            internal bool IsSameEmail(EmailInfo x) => x.Equals((object)newEmail);
        }

        private sealed class PaxIndexMatcher {
            public string paxIndex;

            /// <summary>
            /// Indexes are compared through PaxTattoosComparer, not plain string equality.
            /// </summary>
            internal bool IsSamePaxIndexTattoo(GdsPassenger x) => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxIndex);
        }

        /// <summary>
        /// Holds one passenger-on-segment pair; its methods test baggage, fixed price quotes and
        /// descriptors against that pair.
        /// </summary>
        private sealed class BaggageStepState {
            public PaxOnSegment paxOnSegment;

            internal bool IsBaggageOnPaxSegment(PassengerBaggage x) => x.EqualPaxSegment(paxOnSegment);
            /// <summary>
            /// A price quote passes only if it includes both the passenger index and the segment
            /// descriptor of the held pair.
            /// </summary>
            internal bool HasPaxOnSegment(GdsFixedPQ x) => x.HasPax(paxOnSegment.PaxIndex) && x.HasSegment(paxOnSegment.SegmentDescriptor, false);
            internal bool IsSegmentDescriptorMatch(FlightSegmentValuedDescriptor x) => x.Equals(paxOnSegment.SegmentDescriptor);
        }

        private sealed class SegmentDescriptorMatcher {
            public FlightSegmentValuedDescriptor segInfo;

            /// <summary>
            /// Equality is decided by the descriptor's Equals, which here receives a flight
            /// segment.
            /// </summary>
            internal bool IsSameFlightSegment(GdsFlightSegment fs) => segInfo.Equals(fs);
        }

        /// <summary>
        /// Mirrors ReservationState for the opposite direction of a split, using the held split
        /// fact.
        /// </summary>
        private sealed class HistoryStepState {
            public SplitFact splitFact;
            public Func<webServices.TravelItineraryHistoryRSHistoricalInfoRemark, bool> remarkFilter;

            /// <summary>
            /// The remark filter is built on first call and reused; history entries without
            /// RemarkInfo give false.
            /// </summary>
            internal bool HasSplitToRemark(webServices.TravelItineraryHistoryRSHistoricalInfo x) => x.RemarkInfo != null && x.RemarkInfo.Any(remarkFilter ?? (remarkFilter = IsSplitToRemark));
            /// <summary>
            /// Requires action "A5H" and text containing "SPLIT TO", and SplitTo must be found at
            /// an index above 0. For example, "SPLIT TO XYZ789" with SplitTo "XYZ789" finds it at
            /// index 9 and passes.
            /// </summary>
            internal bool IsSplitToRemark(webServices.TravelItineraryHistoryRSHistoricalInfoRemark r) => r.Action == "A5H" && r.Text != null && r.Text.IndexOf("SPLIT TO", StringComparison.Ordinal) >= 0 && r.Text.IndexOf(splitFact.SplitTo, StringComparison.Ordinal) > 0;
        }

        /// <summary>
        /// Holds a status list and a data context. FlightSegmentMatcher reads the context from here
        /// for its place comparisons.
        /// </summary>
        private sealed class RequestContext {
            public string[] statuses;
            public DataContext context;
            public Func<GdsFlightSegment, bool> includeFilter;
            public Func<GdsFlightSegment, bool> excludeFilter;

            /// <summary>
            /// With an empty statuses array, Any is false, so no segment matches.
            /// </summary>
            internal bool HasAnyStatusMatch(GdsFlightSegment fs) => statuses.Any(st => st == fs.Status);
            /// <summary>
            /// The complement of HasAnyStatusMatch. With an empty statuses array, All is true, so
            /// every segment passes.
            /// </summary>
            internal bool HasNoStatusMatch(GdsFlightSegment fs) => statuses.All(st => st != fs.Status);
            internal bool HasNoStatusMatchCopy(GdsFlightSegment fs) => statuses.All(st => st != fs.Status);
        }

        private sealed class FlightSegmentMatcher {
            public GdsFlightSegment flightSegment;
            /// <summary>
            /// Only its context field is read here, as the context for place code comparison.
            /// </summary>
            public RequestContext statusMatcher;

            /// <summary>
            /// Contains uses the default equality of GdsFlightSegment.
            /// </summary>
            internal bool ContainsFlightSegment(GdsFlightSegment[] m) => m.Contains(flightSegment);
            /// <summary>
            /// Departure and arrival must both match under PlaceCodeComparer with the held context,
            /// so codes compared this way may be equal without being identical strings.
            /// </summary>
            internal bool HasSamePlaces(GdsFlightSegment fs) => PlaceCodeComparer.Default.Equals(statusMatcher.context, fs.DepartureCode, flightSegment.DepartureCode) && PlaceCodeComparer.Default.Equals(statusMatcher.context, fs.ArrivalCode, flightSegment.ArrivalCode);
        }

        private sealed class SegmentPick {
            public GdsFlightSegment flightSegment;

            /// <summary>
            /// Contains uses the default equality of GdsFlightSegment.
            /// </summary>
            internal bool ContainsFlightSegmentInSet(GdsFlightSegment[] m) => m.Contains(flightSegment);
        }

        private sealed class FlightCodeMatcher {
            public string fromCode;
            public string toCode;
            public string flightNum;

            /// <summary>
            /// Departure and arrival codes use ordinal, case-sensitive equality, while the flight
            /// number goes through FlightNumberComparer.
            /// </summary>
            internal bool HasSameRouteAndFlight(GdsFlightSegment s) => s.DepartureCode == fromCode && s.ArrivalCode == toCode && FlightNumberComparer.Default.Equals(s.FlightNumber, flightNum);
        }

        private sealed class AccountingPaxMatcher {
            public GdsPassenger Passenger;

            /// <summary>
            /// Null-safe through the accounting entry, its name and its name number; any missing
            /// part gives false. The number is compared with the passenger's index through
            /// PaxTattoosComparer.
            /// </summary>
            internal bool HasMatchingNameNumber(webServices.TravelItineraryReadRSTravelItineraryAccountingInfo ai) =>
                ai?.PersonName?.NameNumber != null
                && PaxTattoosComparer.Default.Equals(ai.PersonName.NameNumber, Passenger.PaxIndex);
        }

        private sealed partial class PassengerMatcher {
            public string paxIndex;
            public string accInfoName;

            /// <summary>
            /// Needs a matching index and both the first and last name contained in accInfoName,
            /// using PaxNamesComparer with ordinal comparison.
            /// </summary>
            internal bool IsMatchingPaxByNameAndIndex(GdsPassenger p) => PaxTattoosComparer.Default.Equals(p.PaxIndex, paxIndex) && PaxNamesComparer.Default.Contains(accInfoName, p.FirstName, StringComparison.Ordinal) && PaxNamesComparer.Default.Contains(accInfoName, p.LastName, StringComparison.Ordinal);
        }
    }
}
