/*
 * Models a full order read from JSON. Order is the root and aggregates items, passengers,
 * journeys, segments, pricing, payments, remarks and metadata as nested objects or arrays.
 * AirSegment and Leg share the same carrier, time and airport fields, and a segment may optionally
 * contain legs. ExternalOrder captures an order held in another system, with its own price,
 * segment information and cancellation state, while OrderFamily relates an order to root, parent
 * and child entries. Every member is nullable and mapped by an explicit camelCase JSON name, so
 * missing keys deserialize to null rather than causing errors.
 */
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Common
{
    public class Order
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("corporateId")]
        public string? CorporateId { get; set; }

        [JsonPropertyName("type")]
        public string? Type { get; set; }

        [JsonPropertyName("pnrLocator")]
        public string? PnrLocator { get; set; }

        /// <summary>
        /// Dates and times across Order are kept as strings, so no format is enforced or converted
        /// during deserialization.
        /// </summary>
        [JsonPropertyName("pnrCreateDate")]
        public string? PnrCreateDate { get; set; }

        [JsonPropertyName("offerVendor")]
        public string? OfferVendor { get; set; }

        [JsonPropertyName("orderOwner")]
        public string? OrderOwner { get; set; }

        [JsonPropertyName("pseudoCityCode")]
        public string? PseudoCityCode { get; set; }

        [JsonPropertyName("partition")]
        public string? Partition { get; set; }

        [JsonPropertyName("primeHost")]
        public string? PrimeHost { get; set; }

        [JsonPropertyName("countryCode")]
        public string? CountryCode { get; set; }

        /// <summary>
        /// Both mismatch flags have three states: null when absent, otherwise the explicit boolean
        /// that was sent.
        /// </summary>
        [JsonPropertyName("nameMismatchedWithTickets")]
        public bool? NameMismatchedWithTickets { get; set; }

        [JsonPropertyName("orderItems")]
        public OrderItem[]? OrderItems { get; set; }

        [JsonPropertyName("contactInfos")]
        public ContactInfo[]? ContactInfos { get; set; }

        [JsonPropertyName("products")]
        public Product[]? Products { get; set; }

        [JsonPropertyName("passengers")]
        public Passenger[]? Passengers { get; set; }

        [JsonPropertyName("journeys")]
        public Journey[]? Journeys { get; set; }

        [JsonPropertyName("segments")]
        public Segment[]? Segments { get; set; }

        [JsonPropertyName("priceClasses")]
        public PriceClass[]? PriceClasses { get; set; }

        [JsonPropertyName("customerNumber")]
        public CustomerNumber? CustomerNumber { get; set; }

        [JsonPropertyName("paymentTimeLimit")]
        public string? PaymentTimeLimit { get; set; }

        [JsonPropertyName("paymentTimeLimitText")]
        public string? PaymentTimeLimitText { get; set; }

        [JsonPropertyName("externalOrders")]
        public ExternalOrder[]? ExternalOrders { get; set; }

        /// <summary>
        /// Despite the singular property name, this holds an array of TicketingDocumentInfo
        /// objects.
        /// </summary>
        [JsonPropertyName("ticketingDocumentInfo")]
        public TicketingDocumentInfo[]? TicketingDocumentInfo { get; set; }

        /// <summary>
        /// TotalPrice and OriginalTotalPrice use the same Price type, and nothing here relates or
        /// compares them.
        /// </summary>
        [JsonPropertyName("totalPrice")]
        public Price? TotalPrice { get; set; }

        /// <summary>
        /// ChangeFee is a single object, not an array, so only one fee breakdown fits per order.
        /// </summary>
        [JsonPropertyName("changeFee")]
        public ChangeFeeDetails? ChangeFee { get; set; }

        [JsonPropertyName("loyaltyProgramAccount")]
        public LoyaltyProgramAccount? LoyaltyProgramAccount { get; set; }

        [JsonPropertyName("formsOfPayment")]
        public PaymentInfo[]? FormsOfPayment { get; set; }

        [JsonPropertyName("remarks")]
        public Remark[]? Remarks { get; set; }

        [JsonPropertyName("serviceDefinitions")]
        public ServiceDefinition[]? ServiceDefinitions { get; set; }

        /// <summary>
        /// The full BaggageAllowance objects live here, each with its own Id, while other types
        /// store only identifier strings.
        /// </summary>
        [JsonPropertyName("baggageAllowances")]
        public BaggageAllowance[]? BaggageAllowances { get; set; }

        [JsonPropertyName("paymentInformation")]
        public ProcessedPaymentInfo[]? PaymentInformation { get; set; }

        [JsonPropertyName("itineraryMismatchedWithTickets")]
        public bool? ItineraryMismatchedWithTickets { get; set; }

        [JsonPropertyName("penalties")]
        public FareRulePenalty[]? Penalties { get; set; }

        [JsonPropertyName("airlineRemarks")]
        public AirlineRemark[]? AirlineRemarks { get; set; }

        [JsonPropertyName("auxiliaryData")]
        public AuxiliaryData? AuxiliaryData { get; set; }

        [JsonPropertyName("requestData")]
        public RequestData? RequestData { get; set; }

        [JsonPropertyName("orderFamily")]
        public OrderFamily? OrderFamily { get; set; }

        [JsonPropertyName("invoices")]
        public InvoiceDocument[]? Invoices { get; set; }

        [JsonPropertyName("originalTotalPrice")]
        public Price? OriginalTotalPrice { get; set; }

        [JsonPropertyName("metadata")]
        public OrderMetadata? Metadata { get; set; }
    }

    public class AirSegment
    {
        /// <summary>
        /// Operating and marketing carriers are stored separately, so either one may be null while
        /// the other is set.
        /// </summary>
        [JsonPropertyName("operatingCarrier")]
        public Carrier? OperatingCarrier { get; set; }

        [JsonPropertyName("marketingCarrier")]
        public Carrier? MarketingCarrier { get; set; }

        [JsonPropertyName("departureDateTime")]
        public string? DepartureDateTime { get; set; }

        [JsonPropertyName("arrivalDateTime")]
        public string? ArrivalDateTime { get; set; }

        [JsonPropertyName("departureAirport")]
        public string? DepartureAirport { get; set; }

        [JsonPropertyName("arrivalAirport")]
        public string? ArrivalAirport { get; set; }

        /// <summary>
        /// Legs is nullable, so a segment with no legs array leaves it null rather than empty, and
        /// leg times are not checked against the segment's times.
        /// </summary>
        [JsonPropertyName("legs")]
        public Leg[]? Legs { get; set; }

        [JsonPropertyName("actionCode")]
        public string? ActionCode { get; set; }
    }

    /// <summary>
    /// Leg repeats the carrier, time and airport fields of AirSegment but has no legs or action
    /// code of its own, so nesting stops here.
    /// </summary>
    public class Leg
    {
        [JsonPropertyName("operatingCarrier")]
        public Carrier? OperatingCarrier { get; set; }

        [JsonPropertyName("marketingCarrier")]
        public Carrier? MarketingCarrier { get; set; }

        [JsonPropertyName("departureDateTime")]
        public string? DepartureDateTime { get; set; }

        [JsonPropertyName("arrivalDateTime")]
        public string? ArrivalDateTime { get; set; }

        [JsonPropertyName("departureAirport")]
        public string? DepartureAirport { get; set; }

        [JsonPropertyName("arrivalAirport")]
        public string? ArrivalAirport { get; set; }
    }

    public class ExternalOrder
    {
        /// <summary>
        /// Id and ExternalOrderId are separate strings, and this class does not link them.
        /// </summary>
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("systemId")]
        public string? SystemId { get; set; }

        [JsonPropertyName("externalOrderId")]
        public string? ExternalOrderId { get; set; }

        [JsonPropertyName("externalOrderCreateDateTime")]
        public string? ExternalOrderCreateDateTime { get; set; }

        [JsonPropertyName("bookingReferences")]
        public BookingReference[]? BookingReferences { get; set; }

        [JsonPropertyName("totalPrice")]
        public Price? TotalPrice { get; set; }

        [JsonPropertyName("airSegmentInformations")]
        public AirSegmentInformation[]? AirSegmentInformations { get; set; }

        /// <summary>
        /// IsPriceAdjusted is only a flag, and the price before adjustment is not kept on this
        /// type.
        /// </summary>
        [JsonPropertyName("isPriceAdjusted")]
        public bool? IsPriceAdjusted { get; set; }

        [JsonPropertyName("createdBy")]
        public AgencyInformationShort? CreatedBy { get; set; }

        /// <summary>
        /// IsCancelled and CancelledAt are set independently from the JSON, and nothing here
        /// enforces that a timestamp appears only when the order is cancelled.
        /// </summary>
        [JsonPropertyName("isCancelled")]
        public bool? IsCancelled { get; set; }

        [JsonPropertyName("cancelledAt")]
        public string? CancelledAt { get; set; }
    }

    /// <summary>
    /// Root, Parent and Children are independent fields. Root and Parent are single items while
    /// Children is an array, and a null value means the key was absent.
    /// </summary>
    public class OrderFamily
    {
        [JsonPropertyName("root")]
        public OrderFamilyItem? Root { get; set; }

        [JsonPropertyName("children")]
        public OrderFamilyItem[]? Children { get; set; }

        [JsonPropertyName("parent")]
        public OrderFamilyItem? Parent { get; set; }
    }
}
