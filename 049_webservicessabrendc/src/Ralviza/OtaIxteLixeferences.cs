/*
 * Preference objects that serialize with PascalCase keys set by JsonPropertyName.
 * OtaIxteLixeferences bundles a stop limit, cabin and vendor lists, and a TPA_Extensions wrapper
 * whose DataSources carries NDC, ATPCO and LCC values as strings.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Ralviza;

public class OtaIxteLixeferences
{
    [JsonPropertyName("MaxStopsQuantity")]
    public int? MaxStopsQuantity { get; set; }

    [JsonPropertyName("CabinPref")]
    public OtaCabinPref[]? CabinPref { get; set; }

    [JsonPropertyName("VendorPref")]
    public OtaVendorPref[]? VendorPref { get; set; }

    [JsonPropertyName("TPA_Extensions")]
    public OtaIxteLixefsTpaExtensions? TPA_Extensions { get; set; }
}

public class OtaIxteLixefsTpaExtensions
{
    [JsonPropertyName("DataSources")]
    public OtaDataSources? DataSources { get; set; }
}

public class OtaDataSources
{
    [JsonPropertyName("NDC")]
    public string? NDC { get; set; }

    [JsonPropertyName("ATPCO")]
    public string? Atpco { get; set; }

    [JsonPropertyName("LCC")]
    public string? LCC { get; set; }
}

public class OtaCabinPref
{
    /// <summary>
    /// The null! initializer only silences nullable warnings, and under default options an unset
    /// Cabin is still written as JSON null.
    /// </summary>
    [JsonPropertyName("Cabin")]
    public string Cabin { get; set; } = null!;
}

public class OtaVendorPref
{
    [JsonPropertyName("Code")]
    public string Code { get; set; } = null!;
}
