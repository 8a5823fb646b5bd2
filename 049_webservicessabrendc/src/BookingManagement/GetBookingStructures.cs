/*
 * Defines the JSON shapes for reading a booking and for asking to modify it, refund its tickets or
 * void them. System.Text.Json maps each property to the camelCase key in its JsonPropertyName
 * attribute, in both directions. Reading a booking goes from flights, tickets and coupons to fares
 * and their components, with fares pointing back at flights by item ID or index. The modify
 * request carries two BookingToModify snapshots, before and after. The only logic is two computed
 * flags on GetBookingFlightTicket, which read the ticket status and the statuses of its coupons.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
#pragma warning disable CS8618

namespace webservices.sabre.ndc.BookingManagement
{
    /// <summary>
    /// One flight segment of a retrieved booking; its ItemId uses the same "itemId" key that
    /// GetBookingFlightReference carries.
    /// </summary>
    public class GetBookingFlight
    {
        [JsonPropertyName("itemId")]
        public string ItemId { get; set; }

        [JsonPropertyName("confirmationId")]
        public string ConfirmationId { get; set; }

        /// <summary>
        /// Numbers are int? so a missing key stays null rather than becoming 0; with default
        /// serializer options a quoted number such as "123" fails to deserialize here.
        /// </summary>
        [JsonPropertyName("flightNumber")]
        public int? FlightNumber { get; set; }

        [JsonPropertyName("airlineCode")]
        public string AirlineCode { get; set; }

        [JsonPropertyName("airlineName")]
        public string AirlineName { get; set; }

        /// <summary>
        /// The operating fields sit next to the marketing fields (FlightNumber, AirlineCode), so
        /// the two can differ on one segment.
        /// </summary>
        [JsonPropertyName("operatingFlightNumber")]
        public int? OperatingFlightNumber { get; set; }

        [JsonPropertyName("operatingAirlineCode")]
        public string OperatingAirlineCode { get; set; }

        [JsonPropertyName("operatingAirlineName")]
        public string OperatingAirlineName { get; set; }

        [JsonPropertyName("fromAirportCode")]
        public string FromAirportCode { get; set; }

        [JsonPropertyName("toAirportCode")]
        public string ToAirportCode { get; set; }

        /// <summary>
        /// Dates and times stay as raw strings and nothing here checks their format, so callers
        /// must parse them and deal with bad or missing values.
        /// </summary>
        [JsonPropertyName("departureDate")]
        public string DepartureDate { get; set; }

        [JsonPropertyName("departureTime")]
        public string DepartureTime { get; set; }

        [JsonPropertyName("arrivalDate")]
        public string ArrivalDate { get; set; }

        [JsonPropertyName("arrivalTime")]
        public string ArrivalTime { get; set; }

        [JsonPropertyName("sourceType")]
        public string SourceType { get; set; }

        [JsonPropertyName("cabinTypeName")]
        public string CabinTypeName { get; set; }

        [JsonPropertyName("cabinTypeCode")]
        public string CabinTypeCode { get; set; }

        [JsonPropertyName("bookingClass")]
        public string BookingClass { get; set; }

        [JsonPropertyName("flightStatusCode")]
        public string FlightStatusCode { get; set; }

        [JsonPropertyName("flightStatusName")]
        public string FlightStatusName { get; set; }

        /// <summary>
        /// DurationInMinutes and NumberOfStops are nullable, so a null means the value was not
        /// sent, which is not the same as a real 0 stops.
        /// </summary>
        [JsonPropertyName("durationInMinutes")]
        public int? DurationInMinutes { get; set; }

        [JsonPropertyName("numberOfStops")]
        public int? NumberOfStops { get; set; }

        [JsonPropertyName("seats")]
        public Seat[] Seats { get; set; }

        /// <summary>
        /// Seats and ChangeOfGaugeSeats are separate arrays of the same Seat type, and either one
        /// can be null when its key is absent.
        /// </summary>
        [JsonPropertyName("changeOfGaugeSeats")]
        public Seat[] ChangeOfGaugeSeats { get; set; }
    }

    /// <summary>
    /// One ticket in a retrieved booking, with its payment totals and the status of every coupon.
    /// </summary>
    public class GetBookingFlightTicket
    {
        [JsonPropertyName("number")]
        public string Number { get; set; }

        [JsonPropertyName("date")]
        public string Date { get; set; }

        [JsonPropertyName("airlineCode")]
        public string AirlineCode { get; set; }

        [JsonPropertyName("travelerIndex")]
        public int? TravelerIndex { get; set; }

        /// <summary>
        /// Payment reuses GetBookingTotalValues, so its amounts arrive as strings, not numbers.
        /// </summary>
        [JsonPropertyName("payment")]
        public GetBookingTotalValues Payment { get; set; }

        [JsonPropertyName("ticketStatusName")]
        public string TicketStatusName { get; set; }

        [JsonPropertyName("ticketStatusCode")]
        public string TicketStatusCode { get; set; }

        [JsonPropertyName("allCoupons")]
        public TicketCouponInfo[] AllCoupons { get; set; }

        /// <summary>
        /// True only when AllCoupons is non-null, non-empty and every coupon's CouponStatusCode is
        /// exactly "V", "RF", "E" or "B". The Length &gt; 0 guard matters because All() returns
        /// true on an empty array, so without it a ticket with no coupons would count as cancelled.
        /// Example: codes ["V", "RF"] give true, ["V", "OK"] give false, and null or [] give false.
        /// The matching is ordinal and case-sensitive, so "v" does not count.
        /// </summary>
        public bool IsCancelled =>
            AllCoupons is { Length: > 0 } && AllCoupons.All(c => c.CouponStatusCode is "V" or "RF" or "E" or "B");

        /// <summary>
        /// This is an exact, case-sensitive match on "TO", so a null or differently cased status
        /// gives false.
        /// </summary>
        public bool IsNdc => TicketStatusCode == "TO";
    }

    public class TicketCouponInfo
    {
        [JsonPropertyName("couponStatusCode")]
        public string CouponStatusCode { get; set; }

        [JsonPropertyName("couponStatusName")]
        public string CouponStatusName { get; set; }
    }

    /// <summary>
    /// Amounts are kept as the JSON strings, with no numeric conversion, so any arithmetic first
    /// needs parsing, and CurrencyCode says what unit the text is in.
    /// </summary>
    public class GetBookingTotalValues
    {
        [JsonPropertyName("total")]
        public string Total { get; set; }

        [JsonPropertyName("subtotal")]
        public string Subtotal { get; set; }

        [JsonPropertyName("taxes")]
        public string Taxes { get; set; }

        [JsonPropertyName("currencyCode")]
        public string CurrencyCode { get; set; }
    }

    /// <summary>
    /// One fare, which applies to the travelers listed in TravelerIndices and is built from the
    /// components in FareConstruction.
    /// </summary>
    public class GetBookingFare
    {
        [JsonPropertyName("airlineCode")]
        public string AirlineCode { get; set; }

        [JsonPropertyName("travelerIndices")]
        public int[] TravelerIndices { get; set; }

        [JsonPropertyName("totals")]
        public CheckTotalValues Totals { get; set; }

        [JsonPropertyName("pricedTravelerType")]
        public string PricedTravelerType { get; set; }

        [JsonPropertyName("passengerTypeCode")]
        public string PassengerTypeCode { get; set; }

        [JsonPropertyName("fareConstruction")]
        public BmFareComponent[] FareConstruction { get; set; }

        [JsonPropertyName("taxBreakdown")]
        public BmTaxComponent[] TaxBreakdown { get; set; }

        [JsonPropertyName("tourCode")]
        public string TourCode { get; set; }

        /// <summary>
        /// Nullable, so a missing key stays null and can be told apart from an explicit false.
        /// </summary>
        [JsonPropertyName("isNegotiatedFare")]
        public bool? IsNegotiatedFare { get; set; }

        [JsonPropertyName("commission")]
        public BmCommission Commission { get; set; }
    }

    /// <summary>
    /// One component of a fare's construction, tied to its flights either by item-ID references
    /// (Flights) or by position (FlightIndices); either array can be absent.
    /// </summary>
    public class BmFareComponent
    {
        [JsonPropertyName("fareBasisCode")]
        public string FareBasisCode { get; set; }

        [JsonPropertyName("baseRate")]
        public BmValue BaseRate { get; set; }

        [JsonPropertyName("brandFareCode")]
        public string BrandFareCode { get; set; }

        [JsonPropertyName("brandFareName")]
        public string BrandFareName { get; set; }

        [JsonPropertyName("flights")]
        public GetBookingFlightReference[] Flights { get; set; }

        [JsonPropertyName("flightIndices")]
        public int[] FlightIndices { get; set; }

        [JsonPropertyName("accountCode")]
        public string AccountCode { get; set; }

        [JsonPropertyName("isCurrentItinerary")]
        public bool? IsCurrentItinerary { get; set; }
    }

    /// <summary>
    /// Holds per-flight totals and forms of payment as two arrays that are not linked to each other
    /// by index in this type.
    /// </summary>
    public class GetBookingPayments
    {
        [JsonPropertyName("flightTotals")]
        public CheckTotalValues[] FlightTotals { get; set; }

        [JsonPropertyName("formsOfPayment")]
        public GetBookingFormOfPayment[] FormsOfPayment { get; set; }
    }

    /// <summary>
    /// A piece count or a total weight in kilograms can each be null on its own, so code that reads
    /// them has to handle either limit being missing.
    /// </summary>
    public class GetBookingBaggageAllowance
    {
        [JsonPropertyName("maximumPieces")]
        public int? MaximumPieces { get; set; }

        [JsonPropertyName("totalWeightInKilograms")]
        public int? TotalWeightInKilograms { get; set; }

        [JsonPropertyName("baggageType")]
        public string BaggageType { get; set; }

        [JsonPropertyName("travelerIndices")]
        public int[] TravelerIndices { get; set; }
    }

    /// <summary>
    /// These three flags can be true, false or null, and null means the rule was not stated, so
    /// treating null as false would turn unknown into forbidden.
    /// </summary>
    public class GetBookingFareRule
    {
        [JsonPropertyName("isChangeable")]
        public bool? IsChangeable { get; set; }

        [JsonPropertyName("isRefundable")]
        public bool? IsRefundable { get; set; }

        [JsonPropertyName("isCancelable")]
        public bool? IsCancelable { get; set; }

        [JsonPropertyName("refundPenalties")]
        public BmFareRulePenalty[] RefundPenalties { get; set; }

        [JsonPropertyName("exchangePenalties")]
        public BmFareRulePenalty[] ExchangePenalties { get; set; }

        [JsonPropertyName("cancelPenalties")]
        public BmFareRulePenalty[] CancelPenalties { get; set; }
    }

    /// <summary>
    /// One penalty entry; the no-show amount sits apart from PenaltyAmount and may be present or
    /// absent independently of HasNoShowCost.
    /// </summary>
    public class BmFareRulePenalty
    {
        [JsonPropertyName("applicability")]
        public string Applicability { get; set; }

        [JsonPropertyName("penaltyAmount")]
        public BmValue PenaltyAmount { get; set; }

        [JsonPropertyName("conditionsApply")]
        public bool? ConditionsApply { get; set; }

        [JsonPropertyName("hasNoShowCost")]
        public bool? HasNoShowCost { get; set; }

        [JsonPropertyName("noShowPenalty")]
        public BmValue NoShowPenalty { get; set; }
    }

    /// <summary>
    /// Only an item ID, used by fare components and ancillaries to point at flights without copying
    /// the flight data.
    /// </summary>
    public class GetBookingFlightReference
    {
        [JsonPropertyName("itemId")]
        public string ItemId { get; set; }
    }

    public class GetBookingOtherServiceInformation
    {
        [JsonPropertyName("airlineCode")]
        public string AirlineCode { get; set; }

        [JsonPropertyName("travelerIndex")]
        public int? TravelerIndex { get; set; }

        [JsonPropertyName("serviceMessage")]
        public string ServiceMessage { get; set; }

        [JsonPropertyName("chainCode")]
        public string ChainCode { get; set; }

        [JsonPropertyName("vendorCode")]
        public string VendorCode { get; set; }
    }

    /// <summary>
    /// Characteristics is a plain string array with no fixed length, and it may be null or empty.
    /// </summary>
    public class Seat
    {
        [JsonPropertyName("number")]
        public string Number { get; set; }

        [JsonPropertyName("characteristics")]
        public string[] Characteristics { get; set; }

        [JsonPropertyName("statusCode")]
        public string StatusCode { get; set; }

        [JsonPropertyName("statusName")]
        public string StatusName { get; set; }
    }

    /// <summary>
    /// An ancillary item on the booking, tied to flights through Flights references and priced
    /// through Totals.
    /// </summary>
    public class Ancillary
    {
        [JsonPropertyName("itemId")]
        public string ItemId { get; set; }

        [JsonPropertyName("commercialName")]
        public string CommercialName { get; set; }

        [JsonPropertyName("numberOfItems")]
        public int? NumberOfItems { get; set; }

        [JsonPropertyName("reasonForIssuanceCode")]
        public string ReasonForIssuanceCode { get; set; }

        [JsonPropertyName("subcode")]
        public string Subcode { get; set; }

        [JsonPropertyName("airlineCode")]
        public string AirlineCode { get; set; }

        [JsonPropertyName("electronicMiscellaneousDocumentNumber")]
        public string ElectronicMiscellaneousDocumentNumber { get; set; }

        [JsonPropertyName("isRefundable")]
        public bool? IsRefundable { get; set; }

        [JsonPropertyName("flights")]
        public GetBookingFlightReference[] Flights { get; set; }

        [JsonPropertyName("statusCode")]
        public string StatusCode { get; set; }

        [JsonPropertyName("statusName")]
        public string StatusName { get; set; }

        [JsonPropertyName("specialServiceCode")]
        public string SpecialServiceCode { get; set; }

        [JsonPropertyName("totals")]
        public CheckTotalValues Totals { get; set; }
    }

    /// <summary>
    /// Ticketing date and time are separate unparsed strings, so building a deadline means joining
    /// and parsing the two.
    /// </summary>
    public class FutureTicketingPolicy
    {
        [JsonPropertyName("ticketingPcc")]
        public string TicketingPcc { get; set; }

        [JsonPropertyName("queueNumber")]
        public string QueueNumber { get; set; }

        [JsonPropertyName("ticketingDate")]
        public string TicketingDate { get; set; }

        [JsonPropertyName("ticketingTime")]
        public string TicketingTime { get; set; }

        [JsonPropertyName("comment")]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Body of a booking-modify call, where Before and After use the same BookingToModify shape, so
    /// any section can appear on either side.
    /// </summary>
    public class ModifyBookingRequest
    {
        [JsonPropertyName("confirmationId")]
        public string ConfirmationId { get; set; }

        [JsonPropertyName("bookingSignature")]
        public string BookingSignature { get; set; }

        [JsonPropertyName("bookingSource")]
        public string BookingSource { get; set; }

        [JsonPropertyName("before")]
        public BookingToModify Before { get; set; }

        [JsonPropertyName("after")]
        public BookingToModify After { get; set; }

        [JsonPropertyName("targetPcc")]
        public string TargetPcc { get; set; }

        /// <summary>
        /// A null value is written as JSON null unless the serializer options tell it to skip
        /// nulls.
        /// </summary>
        [JsonPropertyName("retrieveBooking")]
        public bool? RetrieveBooking { get; set; }
    }

    /// <summary>
    /// Every section except Payments is an array; Payments is a single object that wraps its own
    /// FormsOfPayment array, so the JSON nests one level deeper there.
    /// </summary>
    public class BookingToModify
    {
        [JsonPropertyName("travelers")]
        public TravelerToModify[] Travelers { get; set; }

        [JsonPropertyName("remarks")]
        public RemarkToModify[] Remarks { get; set; }

        [JsonPropertyName("specialServices")]
        public SpecialServiceToModify[] SpecialServices { get; set; }

        [JsonPropertyName("payments")]
        public PaymentToModify Payments { get; set; }

        [JsonPropertyName("retentionEndDate")]
        public string RetentionEndDate { get; set; }

        [JsonPropertyName("seats")]
        public SeatToModify[] Seats { get; set; }
    }

    public class TravelerToModify
    {
        [JsonPropertyName("givenName")]
        public string GivenName { get; set; }

        [JsonPropertyName("surname")]
        public string Surname { get; set; }

        [JsonPropertyName("birthDate")]
        public string BirthDate { get; set; }

        [JsonPropertyName("nameReferenceCode")]
        public string NameReferenceCode { get; set; }

        /// <summary>
        /// Emails are plain strings, while phones, documents and loyalty programs are objects with
        /// their own fields.
        /// </summary>
        [JsonPropertyName("emails")]
        public string[] Emails { get; set; }

        [JsonPropertyName("phones")]
        public PhoneToModify[] Phones { get; set; }

        [JsonPropertyName("identityDocuments")]
        public IdentityDocumentToModify[] IdentityDocuments { get; set; }

        [JsonPropertyName("loyaltyPrograms")]
        public LoyaltyProgramToModify[] LoyaltyPrograms { get; set; }
    }

    public class IdentityDocumentToModify
    {
        [JsonPropertyName("documentNumber")]
        public string DocumentNumber { get; set; }

        [JsonPropertyName("documentType")]
        public string DocumentType { get; set; }

        [JsonPropertyName("expiryDate")]
        public string ExpiryDate { get; set; }

        [JsonPropertyName("issuingCountryCode")]
        public string IssuingCountryCode { get; set; }

        [JsonPropertyName("residenceCountryCode")]
        public string ResidenceCountryCode { get; set; }
    }

    public class LoyaltyProgramToModify
    {
        [JsonPropertyName("supplierCode")]
        public string SupplierCode { get; set; }

        [JsonPropertyName("programNumber")]
        public string ProgramNumber { get; set; }
    }

    public class PaymentToModify
    {
        [JsonPropertyName("formsOfPayment")]
        public FormOfPaymentToModify[] FormsOfPayment { get; set; }
    }

    /// <summary>
    /// Tickets here are objects with a "number" key, giving [{"number":"..."}] in the JSON, unlike
    /// VoidTicketsRequest below, which sends a bare string array.
    /// </summary>
    public class RefundTicketsRequest
    {
        [JsonPropertyName("confirmationId")]
        public string ConfirmationId { get; set; }

        [JsonPropertyName("tickets")]
        public RefundTicketItem[] Tickets { get; set; }

        [JsonPropertyName("targetPcc")]
        public string TargetPcc { get; set; }

        /// <summary>
        /// ErrorHandlingPolicy is free text with no check here, so its value passes through as
        /// given.
        /// </summary>
        [JsonPropertyName("errorHandlingPolicy")]
        public string ErrorHandlingPolicy { get; set; }
    }

    public class RefundTicketItem
    {
        [JsonPropertyName("number")]
        public string Number { get; set; }
    }

    public class VoidTicketsRequest
    {
        [JsonPropertyName("confirmationId")]
        public string ConfirmationId { get; set; }

        /// <summary>
        /// Plain ticket-number strings, giving ["..."] in the JSON, not the objects
        /// RefundTicketsRequest sends.
        /// </summary>
        [JsonPropertyName("tickets")]
        public string[] Tickets { get; set; }

        [JsonPropertyName("targetPcc")]
        public string TargetPcc { get; set; }

        [JsonPropertyName("errorHandlingPolicy")]
        public string ErrorHandlingPolicy { get; set; }
    }
}
