/*
 * Travelers form nested arrays: each AirTravelerAvail entry lists PassengerTypeQuantity items
 * pairing a code with a count.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Ralviza;

public class OtaTravelerInfoSummary
{
    [JsonPropertyName("AirTravelerAvail")]
    public OtaAirTravelerAvail[] AirTravelerAvail { get; set; } = null!;
}

public class OtaAirTravelerAvail
{
    [JsonPropertyName("PassengerTypeQuantity")]
    public OtaPassengerTypeQuantity[] PassengerTypeQuantity { get; set; } = null!;
}

public class OtaPassengerTypeQuantity
{
    [JsonPropertyName("Code")]
    public string Code { get; set; } = null!;

    /// <summary>
    /// Quantity is int?, so leaving it unset writes null rather than 0 under default options.
    /// </summary>
    [JsonPropertyName("Quantity")]
    public int? Quantity { get; set; }
}
