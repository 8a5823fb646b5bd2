/*
 * Passenger type code with a count; Count stays null when the key is absent.
 */
using System;
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class ShoppingPax
{
    [JsonPropertyName("typeCode")]
    public string? TypeCode { get; set; }

    [JsonPropertyName("count")]
    public int? Count { get; set; }
}
