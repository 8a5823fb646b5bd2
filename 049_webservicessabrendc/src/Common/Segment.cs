/*
 * Flight segment data. A Segment has Transport endpoints, marketing and operating
 * CarrierFlightInfo, and optional DatedOperatingLegs that repeat the endpoint, aircraft and
 * distance shapes for each leg. Times and durations stay strings, so no parsing or time-zone
 * handling happens here. IsPastDate is read from the payload rather than derived from
 * ScheduledDateTime.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;
public class Segment
{
    [JsonPropertyName("id")]
    public string? Id { get; set; }

    [JsonPropertyName("references")]
    public ExternalReference[]? References { get; set; }

    [JsonPropertyName("arnkInd")]
    public bool? ArnkInd { get; set; }

    [JsonPropertyName("cabinTypeCode")]
    public string? CabinTypeCode { get; set; }

    [JsonPropertyName("departure")]
    public Transport? Departure { get; set; }

    [JsonPropertyName("arrival")]
    public Transport? Arrival { get; set; }

    [JsonPropertyName("marketingCarrier")]
    public CarrierFlightInfo? MarketingCarrier { get; set; }

    [JsonPropertyName("operatingCarrier")]
    public CarrierFlightInfo? OperatingCarrier { get; set; }

    /// <summary>
    /// Each leg reuses Transport, CarrierAircraftType and DistanceMeasure, so a change to those
    /// classes alters both the segment-level and the leg-level JSON.
    /// </summary>
    [JsonPropertyName("datedOperatingLegs")]
    public DatedOperatingLeg[]? DatedOperatingLegs { get; set; }

    [JsonPropertyName("flightDuration")]
    public string? FlightDuration { get; set; }

    [JsonPropertyName("distanceMeasure")]
    public DistanceMeasure? DistanceMeasure { get; set; }

    [JsonPropertyName("carrierAircraftType")]
    public CarrierAircraftType? CarrierAircraftType { get; set; }

    [JsonPropertyName("isPastDate")]
    public bool? IsPastDate { get; set; }
}

public class Transport
{
    [JsonPropertyName("gateId")]
    public string? GateId { get; set; }

    [JsonPropertyName("locationCode")]
    public string? LocationCode { get; set; }

    [JsonPropertyName("stationName")]
    public string? StationName { get; set; }

    [JsonPropertyName("terminalName")]
    public string? TerminalName { get; set; }

    [JsonPropertyName("scheduledDateTime")]
    public string? ScheduledDateTime { get; set; }
}

public class DatedOperatingLeg
{
    [JsonPropertyName("departure")]
    public Transport? Departure { get; set; }

    [JsonPropertyName("arrival")]
    public Transport? Arrival { get; set; }

    [JsonPropertyName("carrierAircraftType")]
    public CarrierAircraftType? CarrierAircraftType { get; set; }

    [JsonPropertyName("changeOfGaugeInd")]
    public bool? ChangeOfGaugeInd { get; set; }

    [JsonPropertyName("onGroundDuration")]
    public string? OnGroundDuration { get; set; }

    [JsonPropertyName("distanceMeasure")]
    public DistanceMeasure? DistanceMeasure { get; set; }
}

public class DistanceMeasure
{
    [JsonPropertyName("unitCode")]
    public string? UnitCode { get; set; }

    /// <summary>
    /// The number is kept as sent, with its unitCode beside it. No unit conversion is done, so 500
    /// in one unit and 500 in another look equal if only Value is read.
    /// </summary>
    [JsonPropertyName("value")]
    public double? Value { get; set; }
}

public class CarrierFlightInfo
{
    [JsonPropertyName("carrierCode")]
    public string? CarrierCode { get; set; }

    [JsonPropertyName("carrierName")]
    public string? CarrierName { get; set; }

    /// <summary>
    /// Flight number must be an integer in the JSON. A bare 123 binds, while a quoted "123" throws
    /// a JsonException under the default serializer options.
    /// </summary>
    [JsonPropertyName("flightNumber")]
    public int? FlightNumber { get; set; }

    [JsonPropertyName("classOfService")]
    public string? ClassOfService { get; set; }

    [JsonPropertyName("disclosure")]
    public Disclosure? Disclosure { get; set; }
}
