/*
 * Service definitions with booking instructions, descriptions and cabin-upgrade details, mapped to
 * JSON keys by JsonPropertyName. Related data such as baggage allowance is held as an id string
 * (baggageAllowanceRefId), not embedded, so resolving it is up to the caller. Every code field is
 * a plain string passed through unchecked.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class ServiceDefinition
{
    [JsonPropertyName("id")]
    public string? Id { get; set; }

    [JsonPropertyName("externalId")]
    public string? ExternalId { get; set; }

    [JsonPropertyName("baggageAllowanceRefId")]
    public string? BaggageAllowanceRefId { get; set; }

    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("serviceCode")]
    public string? ServiceCode { get; set; }

    [JsonPropertyName("groupCode")]
    public string? GroupCode { get; set; }

    [JsonPropertyName("reasonForIssuanceCode")]
    public string? ReasonForIssuanceCode { get; set; }

    [JsonPropertyName("reasonForIssuanceSubCode")]
    public string? ReasonForIssuanceSubCode { get; set; }

    [JsonPropertyName("ownerCode")]
    public string? OwnerCode { get; set; }

    /// <summary>
    /// BookingInstructions may hold special services with free text, a single productText and a
    /// productTextDetails array. The code keeps all three and does not merge them.
    /// </summary>
    [JsonPropertyName("bookingInstructions")]
    public BookingInstructions? BookingInstructions { get; set; }

    [JsonPropertyName("descriptions")]
    public Description[]? Descriptions { get; set; }

    [JsonPropertyName("settlementMethodCode")]
    public string? SettlementMethodCode { get; set; }

    [JsonPropertyName("cabinUpgrade")]
    public ServiceCabinUpgrade? CabinUpgrade { get; set; }
}

public class BookingInstructions
{
    [JsonPropertyName("specialServices")]
    public SpecialService[]? SpecialServices { get; set; }

    [JsonPropertyName("productText")]
    public string? ProductText { get; set; }

    [JsonPropertyName("productTextDetails")]
    public ProductTextItem[]? ProductTextDetails { get; set; }
}

public class SpecialService
{
    [JsonPropertyName("specialServiceCode")]
    public string? SpecialServiceCode { get; set; }

    [JsonPropertyName("freeText")]
    public string? FreeText { get; set; }
}

public class ServiceCabinUpgrade
{
    [JsonPropertyName("methodCode")]
    public string? MethodCode { get; set; }

    /// <summary>
    /// Both upgrade fields are raw strings, and nothing checks the designator against a segment's
    /// class of service.
    /// </summary>
    [JsonPropertyName("reservationBookingDesignator")]
    public string? ReservationBookingDesignator { get; set; }
}
