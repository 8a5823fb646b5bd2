namespace EVDEFEN.DictSync.Dictionary.Country;

/// <summary>
/// Extension methods for ContinentEnum.
/// </summary>
public static class ContinentEnumHelper
{
    /// <summary>
    /// Converts the ContinentEnum value to a human-readable string.
    /// </summary>
    /// <param name="value">The ContinentEnum value to convert.</param>
    /// <returns>A human-readable string representation of the continent.</returns>
    public static string ToHumanString(this ContinentEnum value)
    {
        switch (value)
        {
            case ContinentEnum.Africa:
                return "Africa";
            case ContinentEnum.Asia:
                return "Asia";
            case ContinentEnum.Europe:
                return "Europe";
            case ContinentEnum.NorthAmerica:
                return "North America";
            case ContinentEnum.Oceania:
                return "Oceania";
            case ContinentEnum.SouthAmerica:
                return "South America";
            case ContinentEnum.Antarctica:
                return "Antarctica";
            default:
                // Unknown and any undefined value fall back to the enum name or number, e.g.
                // "Unknown" or "9".
                return value.ToString();
        }
    }

    /// <summary>
    /// Converts the ContinentEnum enum value to its corresponding IATA continent/region code.
    /// </summary>
    /// <param name="continent">The ContinentEnum value to convert.</param>
    /// <returns>The IATA continent/region code string (e.g., "AF", "AS", "EU"), or an empty string for Unknown.</returns>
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
                // Unknown and undefined values give an empty string, which GetContinent maps back
                // to Unknown.
                return string.Empty;
        }
    }

    /// <summary>
    /// Converts an IATA continent/region code string to its corresponding ContinentEnum value.
    /// </summary>
    /// <param name="code">The IATA continent/region code string (e.g., "AF", "AS", "EU").</param>
    /// <returns>The ContinentEnum value corresponding to the IATA code.</returns>
    public static ContinentEnum GetContinent(string code)
    {
        // Matching is case-sensitive and exact, so "eu", " EU" or null all give Unknown.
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
