/*
 * Models the JSON reply of a seat-availability lookup for System.Text.Json to deserialize.
 * GetSeatsResponse wraps the result together with error and warning lists, and
 * SeatAvailabilityResponse holds flat arrays of segments, passengers, service and price
 * definitions, offer items, display-only items and seat maps. The seat map nests cabin
 * compartments, then rows, then seats, and each seat carries OfferItemRefIds and
 * DisplayOnlyItemRefIds. Every relation between these arrays is an id string rather than an object
 * reference, so any matching of a ref field to an Id field happens outside these types. All
 * members are nullable, so any absent key stays null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Offers
{
    /// <summary>
    /// Deserialization accepts any mix of the three members, so a non-null Response does not by
    /// itself mean that Errors is null or empty.
    /// </summary>
    public class GetSeatsResponse
    {
        [JsonPropertyName("response")]
        public SeatAvailabilityResponse? Response { get; set; }

        [JsonPropertyName("errors")]
        public SeatError[]? Errors { get; set; }

        [JsonPropertyName("warnings")]
        public SeatWarning[]? Warnings { get; set; }
    }

    #region Seat Availability Response

    public class SeatAvailabilityResponse
    {
        [JsonPropertyName("offerId")]
        public string? OfferId { get; set; }

        /// <summary>
        /// The expiry is kept as text and not parsed, so comparing it with the current time means
        /// parsing it first.
        /// </summary>
        [JsonPropertyName("offerExpirationDateTime")]
        public string? OfferExpirationDateTime { get; set; }

        [JsonPropertyName("segments")]
        public SeatSegment[]? Segments { get; set; }

        [JsonPropertyName("passengers")]
        public SeatPassenger[]? Passengers { get; set; }

        [JsonPropertyName("serviceDefinitions")]
        public SeatServiceDefinition[]? ServiceDefinitions { get; set; }

        [JsonPropertyName("priceDefinitions")]
        public SeatPriceDefinition[]? PriceDefinitions { get; set; }

        [JsonPropertyName("offerItems")]
        public SeatOfferItem[]? OfferItems { get; set; }

        [JsonPropertyName("displayOnlyItems")]
        public SeatDisplayOnlyItem[]? DisplayOnlyItems { get; set; }

        [JsonPropertyName("seatMaps")]
        public SeatMap[]? SeatMaps { get; set; }
    }

    #endregion

    #region Schedule & Segment Types

    /// <summary>
    /// Dates and times come in separate string fields here, while SeatFlightLeg uses a single
    /// combined DepartureScheduledDateTime; code that builds a timestamp from a segment has to join
    /// DepartureDate and DepartureTime itself.
    /// </summary>
    public class SeatSegment
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("bookingAirlineCode")]
        public string? BookingAirlineCode { get; set; }

        [JsonPropertyName("bookingFlightNumber")]
        public string? BookingFlightNumber { get; set; }

        [JsonPropertyName("departureAirportCode")]
        public string? DepartureAirportCode { get; set; }

        [JsonPropertyName("arrivalAirportCode")]
        public string? ArrivalAirportCode { get; set; }

        [JsonPropertyName("departureDate")]
        public string? DepartureDate { get; set; }

        [JsonPropertyName("bookingClassCode")]
        public string? BookingClassCode { get; set; }

        [JsonPropertyName("departureTime")]
        public string? DepartureTime { get; set; }

        [JsonPropertyName("arrivalDate")]
        public string? ArrivalDate { get; set; }

        [JsonPropertyName("arrivalTime")]
        public string? ArrivalTime { get; set; }

        [JsonPropertyName("operatingAirlineCode")]
        public string? OperatingAirlineCode { get; set; }

        [JsonPropertyName("operatingFlightNumber")]
        public string? OperatingFlightNumber { get; set; }

        [JsonPropertyName("cabinCode")]
        public string? CabinCode { get; set; }

        /// <summary>
        /// IsChangeOfGauge is bool?, so null means the reply did not say, which is different from
        /// false.
        /// </summary>
        [JsonPropertyName("isChangeOfGauge")]
        public bool? IsChangeOfGauge { get; set; }

        /// <summary>
        /// Each leg has its own Id, and SeatMap holds FlightLegRef beside SegmentRef, so a seat map
        /// can name a leg within a segment as well as the segment itself.
        /// </summary>
        [JsonPropertyName("flightLegs")]
        public SeatFlightLeg[]? FlightLegs { get; set; }

        [JsonPropertyName("reservationSegmentId")]
        public string? ReservationSegmentId { get; set; }
    }

    public class SeatFlightLeg
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("departureAirportCode")]
        public string? DepartureAirportCode { get; set; }

        [JsonPropertyName("departureScheduledDateTime")]
        public string? DepartureScheduledDateTime { get; set; }

        [JsonPropertyName("arrivalAirportCode")]
        public string? ArrivalAirportCode { get; set; }

        [JsonPropertyName("aircraftCode")]
        public string? AircraftCode { get; set; }
    }

    #endregion

    #region Service & Price Types

    public class SeatServiceDefinition
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("serviceCode")]
        public string? ServiceCode { get; set; }

        [JsonPropertyName("airlineCode")]
        public string? AirlineCode { get; set; }

        [JsonPropertyName("commercialName")]
        public string? CommercialName { get; set; }

        [JsonPropertyName("groupCode")]
        public string? GroupCode { get; set; }

        /// <summary>
        /// EmdType and EmdTypeCode are separate fields of different types. The int? field makes
        /// deserialization throw JsonException if the reply sends a quoted value, unless
        /// number-from-string handling is enabled, while the string field accepts any text.
        /// </summary>
        [JsonPropertyName("emdType")]
        public string? EmdType { get; set; }

        [JsonPropertyName("emdTypeCode")]
        public int? EmdTypeCode { get; set; }

        [JsonPropertyName("specialServiceCode")]
        public string? SpecialServiceCode { get; set; }

        [JsonPropertyName("reasonForIssuance")]
        public string? ReasonForIssuance { get; set; }

        [JsonPropertyName("reasonForIssuanceCode")]
        public string? ReasonForIssuanceCode { get; set; }

        [JsonPropertyName("isCommissionable")]
        public bool? IsCommissionable { get; set; }

        [JsonPropertyName("isFeeGuaranteed")]
        public bool? IsFeeGuaranteed { get; set; }
    }

    /// <summary>
    /// All amounts are strings kept verbatim; nothing checks that Amount equals AmountWithoutTaxes
    /// plus TaxesTotal, or that Taxes adds up to TaxesTotal, so any such arithmetic has to parse
    /// them first.
    /// </summary>
    public class SeatPriceBreakdown
    {
        [JsonPropertyName("amount")]
        public string? Amount { get; set; }

        [JsonPropertyName("amountWithoutTaxes")]
        public string? AmountWithoutTaxes { get; set; }

        [JsonPropertyName("taxesTotal")]
        public string? TaxesTotal { get; set; }

        [JsonPropertyName("taxes")]
        public SeatTax[]? Taxes { get; set; }

        [JsonPropertyName("isTaxExempt")]
        public bool? IsTaxExempt { get; set; }
    }

    #endregion

    #region Offer Items

    /// <summary>
    /// Offer items and display-only items share ServiceDefinitionRef, PriceDefinitionRef,
    /// SegmentRefs and PassengerRefs, but they are separate classes with no common base, so code
    /// that treats both alike has to handle each type.
    /// </summary>
    public class SeatOfferItem
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("serviceDefinitionRef")]
        public string? ServiceDefinitionRef { get; set; }

        [JsonPropertyName("priceDefinitionRef")]
        public string? PriceDefinitionRef { get; set; }

        /// <summary>
        /// These arrays let one offer item apply to several segments and passengers; null and an
        /// empty array are distinct values after deserialization.
        /// </summary>
        [JsonPropertyName("segmentRefs")]
        public string[]? SegmentRefs { get; set; }

        [JsonPropertyName("passengerRefs")]
        public string[]? PassengerRefs { get; set; }

        [JsonPropertyName("refundableReissuableIndicator")]
        public string? RefundableReissuableIndicator { get; set; }

        [JsonPropertyName("isInterlineable")]
        public bool? IsInterlineable { get; set; }

        [JsonPropertyName("sectorPortionIndicator")]
        public string? SectorPortionIndicator { get; set; }

        [JsonPropertyName("feeApplicationMethod")]
        public string? FeeApplicationMethod { get; set; }

        [JsonPropertyName("purchaseByDateTime")]
        public string? PurchaseByDateTime { get; set; }

        [JsonPropertyName("paymentType")]
        public string? PaymentType { get; set; }
    }

    /// <summary>
    /// This class has the same ref fields as SeatOfferItem, with free-text DisplayOnlyReason and
    /// DisplayOnlySource in place of the purchase terms that SeatOfferItem carries.
    /// </summary>
    public class SeatDisplayOnlyItem
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("serviceDefinitionRef")]
        public string? ServiceDefinitionRef { get; set; }

        [JsonPropertyName("priceDefinitionRef")]
        public string? PriceDefinitionRef { get; set; }

        [JsonPropertyName("segmentRefs")]
        public string[]? SegmentRefs { get; set; }

        [JsonPropertyName("passengerRefs")]
        public string[]? PassengerRefs { get; set; }

        [JsonPropertyName("displayOnlyReason")]
        public string? DisplayOnlyReason { get; set; }

        [JsonPropertyName("displayOnlySource")]
        public string? DisplayOnlySource { get; set; }
    }

    #endregion

    #region Seat Map

    public class SeatMap
    {
        [JsonPropertyName("segmentRef")]
        public string? SegmentRef { get; set; }

        [JsonPropertyName("flightLegRef")]
        public string? FlightLegRef { get; set; }

        [JsonPropertyName("cabinCompartments")]
        public SeatCabinCompartment[]? CabinCompartments { get; set; }
    }

    /// <summary>
    /// FirstRow and LastRow are taken as given; nothing here checks that FirstRow is not above
    /// LastRow, or that SeatRows stays inside that range.
    /// </summary>
    public class SeatCabinCompartment
    {
        [JsonPropertyName("firstRow")]
        public int? FirstRow { get; set; }

        [JsonPropertyName("lastRow")]
        public int? LastRow { get; set; }

        [JsonPropertyName("columnIds")]
        public string[]? ColumnIds { get; set; }

        [JsonPropertyName("cabinCode")]
        public string? CabinCode { get; set; }

        [JsonPropertyName("cabinName")]
        public string? CabinName { get; set; }

        [JsonPropertyName("cabinLayout")]
        public SeatCabinLayout? CabinLayout { get; set; }

        [JsonPropertyName("seatRows")]
        public SeatRowDetail[]? SeatRows { get; set; }
    }

    /// <summary>
    /// Rows is a single SeatRowPosition while WingRowPosition and ExitRowPosition are arrays, so a
    /// cabin can list several wing or exit ranges but only one Rows range, and all of them use the
    /// same FirstRow/LastRow pair.
    /// </summary>
    public class SeatCabinLayout
    {
        [JsonPropertyName("columns")]
        public SeatLayoutColumn[]? Columns { get; set; }

        [JsonPropertyName("rows")]
        public SeatRowPosition? Rows { get; set; }

        [JsonPropertyName("wingRowPosition")]
        public SeatRowPosition[]? WingRowPosition { get; set; }

        [JsonPropertyName("exitRowPosition")]
        public SeatRowPosition[]? ExitRowPosition { get; set; }

        /// <summary>
        /// The two counts are separate nullable values, and no relation between them is enforced.
        /// </summary>
        [JsonPropertyName("seatCount")]
        public int? SeatCount { get; set; }

        [JsonPropertyName("authorizedSeatCount")]
        public int? AuthorizedSeatCount { get; set; }

        /// <summary>
        /// MissingRowNumbers are ints and MissingSeats are strings; both are stored as sent, and
        /// nothing here removes those rows or seats from SeatRows.
        /// </summary>
        [JsonPropertyName("missingRowNumbers")]
        public int[]? MissingRowNumbers { get; set; }

        [JsonPropertyName("missingSeats")]
        public string[]? MissingSeats { get; set; }

        [JsonPropertyName("deckCode")]
        public string? DeckCode { get; set; }
    }

    public class SeatRowPosition
    {
        [JsonPropertyName("firstRow")]
        public int? FirstRow { get; set; }

        [JsonPropertyName("lastRow")]
        public int? LastRow { get; set; }
    }

    public class SeatRowDetail
    {
        [JsonPropertyName("row")]
        public int? Row { get; set; }

        [JsonPropertyName("characteristics")]
        public SeatRowCharacteristic[]? Characteristics { get; set; }

        [JsonPropertyName("seats")]
        public SeatTypeDetail[]? Seats { get; set; }
    }

    /// <summary>
    /// A seat can carry OfferItemRefIds, DisplayOnlyItemRefIds, both or neither; each is null when
    /// its key is absent, so check for null before iterating.
    /// </summary>
    public class SeatTypeDetail
    {
        [JsonPropertyName("column")]
        public string? Column { get; set; }

        /// <summary>
        /// OccupationStatusCode stays a raw code string, and IsOperative is separate and may be
        /// null, so availability checks must decide how to treat a missing value.
        /// </summary>
        [JsonPropertyName("occupationStatusCode")]
        public string? OccupationStatusCode { get; set; }

        [JsonPropertyName("characteristics")]
        public SeatCharacteristicDetail[]? Characteristics { get; set; }

        [JsonPropertyName("isOperative")]
        public bool? IsOperative { get; set; }

        [JsonPropertyName("offerItemRefIds")]
        public string[]? OfferItemRefIds { get; set; }

        [JsonPropertyName("displayOnlyItemRefIds")]
        public string[]? DisplayOnlyItemRefIds { get; set; }
    }

    #endregion
}
