/*
 * Maps the JSON returned by the reprice call into nested types. The top level splits into payload
 * attributes, warnings, errors and a response body; the body carries the hasSamePrice flag, shared
 * datalists (segments, passengers, price classes, change rules, fees) and offers. Offers nest
 * items, per-passenger prices and fare components, which point back into the datalists by string
 * ids, not object links. Every property is nullable or a reference type, so any part the JSON
 * omits is null after deserialization.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    /// <summary>
    /// Response from OrderReprice API.
    /// Contains repriced order with updated prices and the hasSamePrice flag.
    /// </summary>
    public class RepriceOrderResponse
    {
        [JsonPropertyName("payloadAttributes")]
        public RepricePayloadAttributes PayloadAttributes { get; set; }

        /// <summary>
        /// The shape allows errors and a response body together or either alone, so readers should
        /// check Errors and null-check Response separately.
        /// </summary>
        [JsonPropertyName("warnings")]
        public RepriceMessage[] Warnings { get; set; }

        [JsonPropertyName("errors")]
        public RepriceMessage[] Errors { get; set; }

        [JsonPropertyName("response")]
        public RepriceResponseBody Response { get; set; }
    }

    public class RepriceResponseBody
    {
        /// <summary>
        /// Nullable, so an absent flag stays null and is not the same as false; callers decide how
        /// to treat that case.
        /// </summary>
        [JsonPropertyName("hasSamePrice")]
        public bool? HasSamePrice { get; set; }

        [JsonPropertyName("datalists")]
        public RepriceDatalists Datalists { get; set; }

        [JsonPropertyName("offers")]
        public RepriceOffer[] Offers { get; set; }
    }

    // --- Datalists ---

    public class RepriceDatalists
    {
        /// <summary>
        /// Holds the shared lists that offers refer to by id; each array is null when its key is
        /// absent.
        /// </summary>
        [JsonPropertyName("segments")]
        public RepriceSegment[] Segments { get; set; }

        [JsonPropertyName("passengers")]
        public RepricePassengerInfo[] Passengers { get; set; }

        [JsonPropertyName("priceClasses")]
        public RepricePriceClass[] PriceClasses { get; set; }

        [JsonPropertyName("voluntaryChangeInformation")]
        public RepriceVoluntaryChangeInfo[] VoluntaryChangeInformation { get; set; }

        [JsonPropertyName("fees")]
        public RepriceFee[] Fees { get; set; }
    }

    public class RepriceSegment
    {
        [JsonPropertyName("segmentId")]
        public string SegmentId { get; set; }

        /// <summary>
        /// Departure and Arrival both reuse RepriceSegmentEndpoint, which has departure and arrival
        /// date and time fields alike, so which of the four are filled on a given endpoint depends
        /// on the JSON.
        /// </summary>
        [JsonPropertyName("departure")]
        public RepriceSegmentEndpoint Departure { get; set; }

        [JsonPropertyName("arrival")]
        public RepriceSegmentEndpoint Arrival { get; set; }

        [JsonPropertyName("marketingAirline")]
        public RepriceAirline MarketingAirline { get; set; }

        [JsonPropertyName("operatingAirline")]
        public RepriceAirline OperatingAirline { get; set; }

        /// <summary>
        /// Legs reuse the same endpoint type plus an aircraft, so a segment and its legs are read
        /// the same way.
        /// </summary>
        [JsonPropertyName("datedOperatingLegs")]
        public RepriceDatedOperatingLeg[] DatedOperatingLegs { get; set; }
    }

    public class RepriceSegmentEndpoint
    {
        [JsonPropertyName("airportCode")]
        public string AirportCode { get; set; }

        [JsonPropertyName("airportName")]
        public string AirportName { get; set; }

        [JsonPropertyName("terminal")]
        public string Terminal { get; set; }

        /// <summary>
        /// Dates and times stay strings; no parsing happens, so their format is whatever the JSON
        /// carries and comparisons must parse first.
        /// </summary>
        [JsonPropertyName("departureDate")]
        public string DepartureDate { get; set; }

        [JsonPropertyName("departureTime")]
        public string DepartureTime { get; set; }

        [JsonPropertyName("arrivalDate")]
        public string ArrivalDate { get; set; }

        [JsonPropertyName("arrivalTime")]
        public string ArrivalTime { get; set; }
    }

    public class RepriceDatedOperatingLeg
    {
        [JsonPropertyName("departure")]
        public RepriceSegmentEndpoint Departure { get; set; }

        [JsonPropertyName("arrival")]
        public RepriceSegmentEndpoint Arrival { get; set; }

        [JsonPropertyName("aircraft")]
        public RepriceCarrierAircraft Aircraft { get; set; }
    }

    public class RepricePassengerInfo
    {
        [JsonPropertyName("passengerId")]
        public string PassengerId { get; set; }

        [JsonPropertyName("typeCode")]
        public string TypeCode { get; set; }
    }

    public class RepriceVoluntaryChangeInfo
    {
        [JsonPropertyName("changeId")]
        public string ChangeId { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }

        /// <summary>
        /// IsAllowed and HasFee are nullable; null means the key was absent or null, not that the
        /// change is barred or free.
        /// </summary>
        [JsonPropertyName("isAllowed")]
        public bool? IsAllowed { get; set; }

        [JsonPropertyName("hasFee")]
        public bool? HasFee { get; set; }

        /// <summary>
        /// Amount is a string, not a number, so it keeps the exact text sent and must be parsed
        /// before any arithmetic; its currency comes from FeeCurrencyCode.
        /// </summary>
        [JsonPropertyName("feeAmount")]
        public string FeeAmount { get; set; }

        [JsonPropertyName("feeCurrencyCode")]
        public string FeeCurrencyCode { get; set; }

        [JsonPropertyName("applicabilityList")]
        public string[] ApplicabilityList { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }
    }

    // --- Offers ---

    public class RepriceOffer
    {
        [JsonPropertyName("offerId")]
        public string OfferId { get; set; }

        /// <summary>
        /// The expiry and payment time limit are raw strings, with a separate free-text form of the
        /// limit; none is converted to DateTime here.
        /// </summary>
        [JsonPropertyName("offerExpirationDateTime")]
        public string OfferExpirationDateTime { get; set; }

        [JsonPropertyName("ownerCode")]
        public string OwnerCode { get; set; }

        [JsonPropertyName("offerItems")]
        public RepriceOfferItem[] OfferItems { get; set; }

        [JsonPropertyName("voluntaryChangeInformationRefs")]
        public string[] VoluntaryChangeInformationRefs { get; set; }

        [JsonPropertyName("paymentTimeLimitDateTime")]
        public string PaymentTimeLimitDateTime { get; set; }

        [JsonPropertyName("paymentTimeLimitText")]
        public string PaymentTimeLimitText { get; set; }

        /// <summary>
        /// Order-level price.
        /// </summary>
        [JsonPropertyName("price")]
        public RepriceOfferItemPrice Price { get; set; }

        /// <summary>
        /// Penalty reuses the price type, so it has the same total, base, tax and discount parts as
        /// the order price.
        /// </summary>
        [JsonPropertyName("penalty")]
        public RepriceOfferItemPrice Penalty { get; set; }

        [JsonPropertyName("paymentType")]
        public string PaymentType { get; set; }
    }

    public class RepriceOfferItem
    {
        [JsonPropertyName("offerItemId")]
        public string OfferItemId { get; set; }

        [JsonPropertyName("isMandatory")]
        public bool? IsMandatory { get; set; }

        [JsonPropertyName("passengers")]
        public RepriceOfferItemPassenger[] Passengers { get; set; }

        [JsonPropertyName("price")]
        public RepriceOfferItemPrice Price { get; set; }

        /// <summary>
        /// Links each new item to the order item it reprices; its price is typed
        /// RepriceOrderItemPrice rather than RepriceOfferItemPrice, so old and new prices are
        /// different classes.
        /// </summary>
        [JsonPropertyName("originalOrderItem")]
        public RepriceOriginalOrderItem OriginalOrderItem { get; set; }

        /// <summary>
        /// Item-level counterpart of the body's hasSamePrice, showing which single item changed;
        /// the two flags are separate values and nothing here keeps them consistent.
        /// </summary>
        [JsonPropertyName("hasSamePrice")]
        public bool? HasSamePrice { get; set; }

        [JsonPropertyName("offerItemType")]
        public string OfferItemType { get; set; }
    }

    public class RepriceOfferItemPassenger
    {
        [JsonPropertyName("passengerRef")]
        public string PassengerRef { get; set; }

        [JsonPropertyName("pricedTypeCode")]
        public string PricedTypeCode { get; set; }

        /// <summary>
        /// The per-passenger price uses the same price type as the item and offer levels.
        /// </summary>
        [JsonPropertyName("price")]
        public RepriceOfferItemPrice Price { get; set; }

        [JsonPropertyName("fareComponents")]
        public RepriceOfferItemFareComponent[] FareComponents { get; set; }

        /// <summary>
        /// SeatDetails repeats a passenger ref alongside its segment ref and seat position.
        /// </summary>
        [JsonPropertyName("seatDetails")]
        public RepriceSeatDetails SeatDetails { get; set; }
    }

    public class RepriceSeatDetails
    {
        [JsonPropertyName("passengerRef")]
        public string PassengerRef { get; set; }

        [JsonPropertyName("segmentRef")]
        public string SegmentRef { get; set; }

        /// <summary>
        /// Row is a nullable int, so a row sent as a JSON string fails deserialization under
        /// default options, while Column stays text.
        /// </summary>
        [JsonPropertyName("row")]
        public int? Row { get; set; }

        [JsonPropertyName("column")]
        public string Column { get; set; }
    }

    /// <summary>
    /// Price structure in reprice responses.
    /// </summary>
    public class RepriceOfferItemPrice
    {
        /// <summary>
        /// All three amounts share RepriceAmount; tax is a summary object rather than a bare amount
        /// so it can carry a breakdown.
        /// </summary>
        [JsonPropertyName("totalAmount")]
        public RepriceAmount TotalAmount { get; set; }

        [JsonPropertyName("baseAmount")]
        public RepriceAmount BaseAmount { get; set; }

        [JsonPropertyName("taxSummary")]
        public RepriceTaxSummary TaxSummary { get; set; }

        [JsonPropertyName("discount")]
        public RepriceDiscount Discount { get; set; }
    }

    /// <summary>
    /// One tax line: its amount plus several code and text forms describing it, all kept as
    /// received.
    /// </summary>
    public class RepriseTaxBreakdown
    {
        [JsonPropertyName("taxAmount")]
        public RepriceAmount TaxAmount { get; set; }

        [JsonPropertyName("taxCode")]
        public string TaxCode { get; set; }

        [JsonPropertyName("nationCode")]
        public string NationCode { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("taxPadisCode")]
        public string TaxPadisCode { get; set; }

        [JsonPropertyName("taxCodeText")]
        public string TaxCodeText { get; set; }
    }

    public class RepriceTaxSummary
    {
        [JsonPropertyName("totalTaxAmount")]
        public RepriceAmount TotalTaxAmount { get; set; }

        /// <summary>
        /// The breakdown lines sit under the summary total; nothing here checks that they add up to
        /// TotalTaxAmount.
        /// </summary>
        [JsonPropertyName("breakdown")]
        public RepriseTaxBreakdown[] Breakdown { get; set; }
    }

    public class RepriceOfferItemFareComponent
    {
        [JsonPropertyName("fareBasis")]
        public RepriceFareBasis FareBasis { get; set; }

        /// <summary>
        /// SegmentRefs, PriceClassRef and the change refs are plain string ids; matching them to
        /// the Datalists entries is left to the reading code.
        /// </summary>
        [JsonPropertyName("segmentRefs")]
        public string[] SegmentRefs { get; set; }

        [JsonPropertyName("priceClassRef")]
        public string PriceClassRef { get; set; }

        [JsonPropertyName("voluntaryChangeInformationRefs")]
        public string[] VoluntaryChangeInformationRefs { get; set; }
    }

    public class RepriceFareBasis
    {
        [JsonPropertyName("code")]
        public string Code { get; set; }

        [JsonPropertyName("fareDescription")]
        public string FareDescription { get; set; }

        [JsonPropertyName("fareCode")]
        public string FareCode { get; set; }

        /// <summary>
        /// A fare basis can list several booking classes and cabins, so both are arrays.
        /// </summary>
        [JsonPropertyName("bookingClassCodes")]
        public string[] BookingClassCodes { get; set; }

        [JsonPropertyName("cabins")]
        public RepriceCabin[] Cabins { get; set; }
    }

    /// <summary>
    /// Reference to the original pre-reprice order item.
    /// </summary>
    public class RepriceOriginalOrderItem
    {
        [JsonPropertyName("orderItemId")]
        public string OrderItemId { get; set; }

        [JsonPropertyName("price")]
        public RepriceOrderItemPrice Price { get; set; }
    }
}
