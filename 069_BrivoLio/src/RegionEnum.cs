namespace BrivoLio;

public enum RegionEnum
{
    /// <summary>
    /// Unknown is -1, so default(RegionEnum), which is 0, is not a named member.
    /// </summary>
    Unknown = -1,
    NorthAmerica = 9,
    CentralAmerica = 25,
    Caribbean = 3,
    SouthAmerica = 66,
    Africa = 1,
    MiddleEast = 41,
    Europe = 35,
    SouthAsianSubcontinen = 62,
    SouthEastAsia = 63,
    JapanAndKorea = 22,
    SouthWestPacific = 64
}

public static class RegionEnumHelper
{
    public static string ToHumanString(this RegionEnum value)
    {
        switch (value)
        {
            case RegionEnum.Africa: return "Africa";
            case RegionEnum.Caribbean: return "Caribbean";
            case RegionEnum.CentralAmerica: return "Central America";
            case RegionEnum.Europe: return "Europe";
            case RegionEnum.JapanAndKorea: return "Japan and Korea";
            case RegionEnum.MiddleEast: return "Middle East";
            case RegionEnum.NorthAmerica: return "North America";
            case RegionEnum.SouthAsianSubcontinen:
                return "South Asian Subcontinent";
            case RegionEnum.SouthEastAsia: return "South East Asia";
            case RegionEnum.SouthAmerica: return "South America";
            case RegionEnum.SouthWestPacific: return "South West Pacific";
            default: return value.ToString();
        }
    }

    /// <summary>
    /// Unknown and undefined values give an empty string, not a code.
    /// </summary>
    public static string GetRegionCode(this RegionEnum region)
    {
        switch (region)
        {
            case RegionEnum.Africa: return "AFR";
            case RegionEnum.Caribbean: return "CAR";
            case RegionEnum.CentralAmerica: return "CEM";
            case RegionEnum.Europe: return "EUR";
            case RegionEnum.JapanAndKorea: return "JAK";
            case RegionEnum.MiddleEast: return "MDE";
            case RegionEnum.NorthAmerica: return "NOA";
            case RegionEnum.SouthAsianSubcontinen: return "SAS";
            case RegionEnum.SouthEastAsia: return "SEA";
            case RegionEnum.SouthAmerica: return "SOA";
            case RegionEnum.SouthWestPacific: return "SWP";
            default: return string.Empty;
        }
    }

    public static RegionEnum GetRegion(string code)
    {
        // A 4-character code drops its first character, so "XEUR" maps to Europe. Any other length
        // is matched as it is, and a null code throws here.
        if (code.Length == 4)
            code = code[1..]; // Cut first master symbol
        return code switch {
            "AFR" => RegionEnum.Africa,
            "CAR" => RegionEnum.Caribbean,
            "CEM" => RegionEnum.CentralAmerica,
            "EUR" => RegionEnum.Europe,
            "JAK" => RegionEnum.JapanAndKorea,
            "MDE" => RegionEnum.MiddleEast,
            "NOA" => RegionEnum.NorthAmerica,
            "SAS" => RegionEnum.SouthAsianSubcontinen,
            "SEA" => RegionEnum.SouthEastAsia,
            "SOA" => RegionEnum.SouthAmerica,
            "SWP" => RegionEnum.SouthWestPacific,
            _ => RegionEnum.Unknown,
        };
    }
}
