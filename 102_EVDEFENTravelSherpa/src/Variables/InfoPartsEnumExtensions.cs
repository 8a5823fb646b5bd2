/*
 * Gives display labels for InfoPartsEnum values, such as "Visa information", for showing them to
 * users.
 */
namespace EVDEFEN.Travel.Sherpa.Variables
{
    public static class InfoPartsEnumExtensions
    {
        /// <summary>
        /// Members with an arm get a fixed label. Any other value falls back to Enum.ToString,
        /// which gives the member name or, for an undefined numeric value, its number as text.
        /// </summary>
        public static string ToHumanString(this InfoPartsEnum val)
            => val switch
            {
                InfoPartsEnum.TravelRestrictions => "Travel restrictions",
                InfoPartsEnum.FormsAndDocuments => "Forms and documents",
                InfoPartsEnum.AdditionalInformation => "Additional information",
                InfoPartsEnum.TransitInformation => "Transit information",
                InfoPartsEnum.StopoverInformation => "Stopover information",
                InfoPartsEnum.VisaInformation => "Visa information",
                InfoPartsEnum.All => "All",
                _ => val.ToString()
            };
    }
}
