namespace BrivoLio;

public enum RegionEnum
{
    /// <summary>
    /// Unknown is -1, so default(RegionEnum), which is 0, is not a named member.
    /// </summary>
    /// <summary>
    /// Your region should be defined here, else decode exact country specified via Timezone, for example {"Lat":21.0,"Lon":-72.0,"Timezone":"America/Port-au-Prince","CountryCode":"HT"}.
    /// </summary>
    Unknown = -1,
    /// <summary>
    /// Canada, United States
    /// </summary>
    NorthAmerica = 9,
    /// <summary>
    /// Belize, Costa Rica, El Salvador, Guatemala, Honduras, Mexico, Nicaragua, Panama
    /// </summary>
    CentralAmerica = 25,
    /// <summary>
    /// Anguilla, Antigua, Aruba, Bahamas, Barbados, British Virgin Islands, Cayman Islands, Cuba, Curacao, Dominica, Domhick Republic, Grenada, Guadeloupe, Haiti, Jamaica,
    /// Martinique, Montserrat, Puerto Rico, Saint Barthelemy, Saint Kitts, Saint Lucia, Saint Martin, Saint Vincent, Sint Maarten, Trinidad and Tobago, Turks and Caicos Islands
    /// </summary>
    Caribbean = 3,
    /// <summary>
    /// Argentina, Bolivia, Brazil, Chile, Colombia, Ecuador, Paraguay, Peru, Suriname, Uruguay
    /// </summary>
    SouthAmerica = 66,
    /// <summary>
    /// Malawi, Mozambique, Munion Islands, South Africa
    /// </summary>
    Africa = 1,
    /// <summary>
    /// Bahrain, Egypt, Israel, Jordan, Oman, Qatar, Saudi Arabia, UAE
    /// </summary>
    MiddleEast = 41,
    /// <summary>
    /// Austria, Belgium, Bulgaria, Croatia, Cyprus, Czechia, Denmark, Estonia, Faroe Islands, Finland, France, Germany, Greece, Hungary, Iceland, Ireland, Italy, Kosovo, Latvia, Lithuania, Luxembourg, Malta, Monaco, Netherlands, Norway, Poland,
    /// Portugal, Romania, Slovakia, Slovenia, Spain, Svalbard, Sweden, United Kingdom
    /// </summary>
    Europe = 35,
    /// <summary>
    /// Bangladesh, India, Maldives, Nepal, Pakistan, Sri Lanka
    /// </summary>
    SouthAsianSubcontinen = 62,
    /// <summary>
    /// Brunei, Cambodia, Indonesia, Laos, Malaysia, Philippines,
    /// Singapore, Thailand, Vietnam
    /// </summary>
    SouthEastAsia = 63,
    /// <summary>
    /// Japan, Korea
    /// </summary>
    JapanAndKorea = 22,
    /// <summary>
    /// American Samoa, Australia, Christmas Island, Cook Islands, Fiji, French Polynesia, French Southern and Antarctic Lands, Guam, Kiribati, Marshall Islands, Micronesia, New Caledonia, New Zealand, Northern Mariana Islands, Palau, Papua New Guinea, Pitcairn Islands, Samoa, Solomon Islands, Timor-Leste, Tonga, Tuvalu, Vanuatu, Wallis and Futuna
    /// </summary>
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
