/*
 * Gives display labels for NationalitySourceEnum values, such as "Country of trip origin".
 */
namespace EVDEFEN.Travel.Sherpa.Variables
{
    public static class NationalitySourceEnumExtander
    {
        /// <summary>
        /// Values without an arm return Enum.ToString, which is the member name or, for an
        /// undefined value, its number.
        /// </summary>
        public static string ToHumanString(this NationalitySourceEnum val)
            => val switch
            {
                NationalitySourceEnum.CountryOfOrigin => "Country of trip origin",
                NationalitySourceEnum.CountryOfCreatingOffice => "Country of PNR creating office",
                NationalitySourceEnum.RemarkRegex => "Regular Expression from PNR remarks",
                _ => val.ToString()
            };
    }
}
