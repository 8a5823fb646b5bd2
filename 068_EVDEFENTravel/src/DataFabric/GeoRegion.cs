using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// An IATA region (Europe, Middle East, South West Pacific...), by its three-letter code as
/// countries carry it in IataRegion.
/// </summary>
public class GeoRegion : IGeoObject
{
    private const string IdPrefix = "REGION_";

    [Newtonsoft.Json.JsonConstructor]
    public GeoRegion(string code)
    {
        Code = code;
    }

    /// <summary>
    /// The three-letter region code, e.g. "EUR".
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// The code after a seven-character prefix, as GeoObject restores it: region EUR gives
    /// "REGION_EUR".
    /// </summary>
    public string Id => IdPrefix + Code;

    [JsonPropertyName("TypeName")]
    [Newtonsoft.Json.JsonProperty(PropertyName = "TypeName")]
    public string GeoTypeName => "GeoRegion";

    /// <summary>
    /// The English name of the region with this code ("EUR", or the four-letter IATA form
    /// "REUR"); null for a code that names no region.
    /// </summary>
    public static string GetRegionName(string code)
    {
        if (string.IsNullOrWhiteSpace(code))
            return null;
        var region = RegionEnumHelper.GetRegion(code.Trim().ToUpperInvariant());
        return region == RegionEnum.Unknown ? null : region.ToHumanString();
    }
}
