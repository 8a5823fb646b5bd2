/*
 * Turns continent enum values into localized display names and into two-letter continent codes,
 * and turns those codes back into enum values. GetContinentCode and GetContinent mirror each other
 * for the seven named continents, so a code produced by one is read back to the same value by the
 * other. Any other value gives an empty code, and any unrecognized code gives Unknown.
 */
using EVDEFEN.I18n;
using static BelbeRix.ResourceExtender;

namespace BrivoLio;

/// <summary>
/// helper class for working with continents
/// </summary>
public static class ContinentEnumHelper
{
    /// <summary>
    /// converts the ContinentEnum value to a human-readable string
    /// </summary>
    public static string ToHumanString(this ContinentEnum value)
    {
        // A named continent's English name goes through Localize. Any other value, such as
        // Unknown, falls back to the enum member's own name, which is not localized.
        return value switch
        {
            ContinentEnum.Africa => "Africa".Localize(),
            ContinentEnum.Asia => "Asia".Localize(),
            ContinentEnum.Europe => "Europe".Localize(),
            ContinentEnum.NorthAmerica => "North America".Localize(),
            ContinentEnum.Oceania => "Oceania".Localize(),
            ContinentEnum.SouthAmerica => "South America".Localize(),
            ContinentEnum.Antarctica => "Antarctica".Localize(),
            _ => $"{value}"
        };
    }

    ///<remarks>see http://download.geonames.org/export/dump/countryInfo.txt</remarks>
    public static string GetContinentCode(ContinentEnum continent)
    {
        switch (continent)
        {
            case ContinentEnum.Africa:
                return "AF";
            case ContinentEnum.Asia:
                return "AS";
            case ContinentEnum.Europe:
                return "EU";
            case ContinentEnum.NorthAmerica:
                return "NA";
            case ContinentEnum.Oceania:
                return "OC";
            case ContinentEnum.SouthAmerica:
                return "SA";
            case ContinentEnum.Antarctica:
                return "AN";
            default:
                // Unknown or any other value gives an empty string, which Country's ContinentCode
                // getter replaces with "--".
                return String.Empty;
        }
    }

    ///<remarks>see http://download.geonames.org/export/dump/countryInfo.txt</remarks>
    public static ContinentEnum GetContinent(string code)
    {
        // Matching is exact and case-sensitive, so "eu", " EU" or null all fall through to
        // Unknown. Callers must upper-case the code first.
        switch (code)
        {
            case "AF":
                return ContinentEnum.Africa;
            case "AS":
                return ContinentEnum.Asia;
            case "EU":
                return ContinentEnum.Europe;
            case "NA":
                return ContinentEnum.NorthAmerica;
            case "OC":
                return ContinentEnum.Oceania;
            case "SA":
                return ContinentEnum.SouthAmerica;
            case "AN":
                return ContinentEnum.Antarctica;
            default:
                return ContinentEnum.Unknown;
        }
    }
}
