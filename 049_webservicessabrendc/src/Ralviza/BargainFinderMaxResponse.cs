/*
 * Plain data classes that System.Text.Json fills from a JSON document whose top-level key is
 * "groupedItineraryResponse". Deserializing into BargainFinderMaxResponse walks down to a response
 * that holds messages, statistics, flat arrays of schedule and leg descriptions, and itinerary
 * groups whose itineraries carry leg refs and pricing. Every property is nullable, so an absent
 * key or a JSON null leaves null, and callers must check each level before going deeper.
 * Itineraries, legs and schedules point at each other only through integer ref and id values, and
 * nothing here resolves those links.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Ralviza;

public class BargainFinderMaxResponse
{
    /// <summary>
    /// If the top-level key is missing or spelled differently, this stays null and no exception is
    /// thrown, because unmatched keys are skipped under default options.
    /// </summary>
    [JsonPropertyName("groupedItineraryResponse")]
    public GroupedItineraryResponse? GroupedItineraryResponse { get; set; }
}

public class GroupedItineraryResponse
{
    [JsonPropertyName("version")]
    public string? Version { get; set; }

    /// <summary>
    /// Severity, Type and Code are plain strings rather than enums, so any value the JSON sends is
    /// accepted as is.
    /// </summary>
    [JsonPropertyName("messages")]
    public RalvizaMessage[]? Messages { get; set; }

    [JsonPropertyName("statistics")]
    public RalvizaStatistics? Statistics { get; set; }

    [JsonPropertyName("scheduleDescs")]
    public ScheduleDesc[]? ScheduleDescs { get; set; }

    [JsonPropertyName("legDescs")]
    public LegDesc[]? LegDescs { get; set; }

    [JsonPropertyName("itineraryGroups")]
    public ItineraryGroup[]? ItineraryGroups { get; set; }
}

public class RalvizaMessage
{
    [JsonPropertyName("severity")]
    public string? Severity { get; set; }

    [JsonPropertyName("type")]
    public string? Type { get; set; }

    [JsonPropertyName("code")]
    public string? Code { get; set; }

    [JsonPropertyName("text")]
    public string? Text { get; set; }
}

public class RalvizaStatistics
{
    /// <summary>
    /// Being int?, this separates a missing count (null) from a reported count of 0.
    /// </summary>
    [JsonPropertyName("itineraryCount")]
    public int? ItineraryCount { get; set; }
}

public class ScheduleDesc
{
    [JsonPropertyName("id")]
    public int? Id { get; set; }

    [JsonPropertyName("stopCount")]
    public int? StopCount { get; set; }

    /// <summary>
    /// The integer is stored as sent, with no unit conversion or validation.
    /// </summary>
    [JsonPropertyName("elapsedTime")]
    public int? ElapsedTime { get; set; }

    [JsonPropertyName("departure")]
    public ScheduleEndpoint? Departure { get; set; }

    [JsonPropertyName("arrival")]
    public ScheduleEndpoint? Arrival { get; set; }

    [JsonPropertyName("carrier")]
    public ScheduleCarrier? Carrier { get; set; }
}

public class ScheduleEndpoint
{
    [JsonPropertyName("airport")]
    public string? Airport { get; set; }

    [JsonPropertyName("city")]
    public string? City { get; set; }

    /// <summary>
    /// Time is kept as a raw string and never parsed here, so a badly formatted value only fails
    /// where a caller parses it.
    /// </summary>
    [JsonPropertyName("time")]
    public string? Time { get; set; }
}

public class ScheduleCarrier
{
    [JsonPropertyName("marketing")]
    public string? Marketing { get; set; }

    /// <summary>
    /// Flight numbers must arrive as JSON numbers: with default number handling, a quoted value
    /// such as "123" makes deserialization throw a JsonException.
    /// </summary>
    [JsonPropertyName("marketingFlightNumber")]
    public int? MarketingFlightNumber { get; set; }

    [JsonPropertyName("operating")]
    public string? Operating { get; set; }

    [JsonPropertyName("operatingFlightNumber")]
    public int? OperatingFlightNumber { get; set; }

    [JsonPropertyName("equipment")]
    public ScheduleEquipment? Equipment { get; set; }
}

public class ScheduleEquipment
{
    [JsonPropertyName("code")]
    public string? Code { get; set; }
}

public class LegDesc
{
    [JsonPropertyName("id")]
    public int? Id { get; set; }

    [JsonPropertyName("elapsedTime")]
    public int? ElapsedTime { get; set; }

    [JsonPropertyName("schedules")]
    public LegScheduleRef[]? Schedules { get; set; }
}

public class LegScheduleRef
{
    /// <summary>
    /// The integer is stored as is; the link to a ScheduleDesc Id is not checked, so a ref with no
    /// matching Id surfaces only where a caller looks it up.
    /// </summary>
    [JsonPropertyName("ref")]
    public int? Ref { get; set; }

    [JsonPropertyName("departureDateAdjustment")]
    public int? DepartureDateAdjustment { get; set; }
}

public class ItineraryGroup
{
    [JsonPropertyName("groupDescription")]
    public GroupDescription? GroupDescription { get; set; }

    [JsonPropertyName("itineraries")]
    public Itinerary[]? Itineraries { get; set; }
}

public class GroupDescription
{
    /// <summary>
    /// This key starts with two capitals, unlike the camelCase keys around it, and with default
    /// case-sensitive matching it binds only to that exact spelling.
    /// </summary>
    [JsonPropertyName("ODestination")]
    public string? ODestination { get; set; }

    [JsonPropertyName("originDestinationOptions")]
    public GroupDescriptionOdOption[]? OriginDestinationOptions { get; set; }
}

public class GroupDescriptionOdOption
{
    [JsonPropertyName("elapsedTime")]
    public int? ElapsedTime { get; set; }

    [JsonPropertyName("segmentRef")]
    public int? SegmentRef { get; set; }
}

public class Itinerary
{
    [JsonPropertyName("id")]
    public int? Id { get; set; }

    [JsonPropertyName("pricingSource")]
    public string? PricingSource { get; set; }

    [JsonPropertyName("legs")]
    public ItineraryLegRef[]? Legs { get; set; }

    [JsonPropertyName("pricingInformation")]
    public PricingInformation[]? PricingInformation { get; set; }
}

public class ItineraryLegRef
{
    [JsonPropertyName("ref")]
    public int? Ref { get; set; }

    /// <summary>
    /// The departure date stays a string, like ScheduleEndpoint.Time, and is not combined with any
    /// date adjustment here.
    /// </summary>
    [JsonPropertyName("departureDate")]
    public string? DepartureDate { get; set; }
}

public class PricingInformation
{
    [JsonPropertyName("fare")]
    public RalvizaFare? Fare { get; set; }

    [JsonPropertyName("pricingSubsource")]
    public string? PricingSubsource { get; set; }

    [JsonPropertyName("distributionModel")]
    public string? DistributionModel { get; set; }

    [JsonPropertyName("offer")]
    public RalvizaNdcOffer? Offer { get; set; }
}

public class RalvizaNdcOffer
{
    [JsonPropertyName("offerId")]
    public string? OfferId { get; set; }

    [JsonPropertyName("timeToLive")]
    public int? TimeToLive { get; set; }

    [JsonPropertyName("source")]
    public string? Source { get; set; }
}

public class RalvizaFare
{
    [JsonPropertyName("passengerInfoList")]
    public PassengerInfoListElement[]? PassengerInfoList { get; set; }

    [JsonPropertyName("validatingCarrierCode")]
    public string? ValidatingCarrierCode { get; set; }

    [JsonPropertyName("offerItemId")]
    public string? OfferItemId { get; set; }

    [JsonPropertyName("serviceId")]
    public string? ServiceId { get; set; }

    [JsonPropertyName("totalFare")]
    public FareTotal? TotalFare { get; set; }
}

/// <summary>
/// Amounts use decimal, so sums of fares stay exact: 0.1 plus 0.2 gives exactly 0.3, where double
/// would give 0.30000000000000004.
/// </summary>
public class FareTotal
{
    [JsonPropertyName("totalPrice")]
    public decimal? TotalPrice { get; set; }

    [JsonPropertyName("totalTaxAmount")]
    public decimal? TotalTaxAmount { get; set; }

    [JsonPropertyName("currency")]
    public string? Currency { get; set; }

    [JsonPropertyName("baseFareAmount")]
    public decimal? BaseFareAmount { get; set; }

    [JsonPropertyName("baseFareCurrency")]
    public string? BaseFareCurrency { get; set; }
}

public class PassengerInfoListElement
{
    [JsonPropertyName("passengerInfo")]
    public PassengerInfo? PassengerInfo { get; set; }

    /// <summary>
    /// TotalFare reads its currency from "totalCurrency", while FareTotal reads it from "currency",
    /// so the two classes cannot stand in for each other.
    /// </summary>
    [JsonPropertyName("totalFare")]
    public TotalFare? TotalFare { get; set; }

    /// <summary>
    /// PassengerTotalFare holds total, base and tax amounts side by side; nothing here checks that
    /// base plus tax equals the total.
    /// </summary>
    [JsonPropertyName("passengerTotalFare")]
    public PassengerTotalFare? PassengerTotalFare { get; set; }
}

public class PassengerInfo
{
    [JsonPropertyName("passengerNumber")]
    public int? PassengerNumber { get; set; }

    [JsonPropertyName("passengerType")]
    public string? PassengerType { get; set; }
}

public class TotalFare
{
    [JsonPropertyName("totalCurrency")]
    public string? TotalCurrency { get; set; }

    [JsonPropertyName("totalPrice")]
    public decimal? TotalPrice { get; set; }
}

public class PassengerTotalFare
{
    [JsonPropertyName("currency")]
    public string? Currency { get; set; }

    [JsonPropertyName("totalAmount")]
    public decimal? TotalAmount { get; set; }

    [JsonPropertyName("baseAmount")]
    public decimal? BaseAmount { get; set; }

    [JsonPropertyName("taxAmount")]
    public decimal? TaxAmount { get; set; }
}
