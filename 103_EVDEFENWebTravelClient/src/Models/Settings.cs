/*
 * Holds client-facing configuration: appearance and brand, the attachment size limit in megabytes,
 * the default language, the supported cultures, and three flags for when confirmation is required.
 */
using BrivoLio;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class Settings
    {
        public string ColorScheme { get; set; }
        public string LogoUrl { get; set; }
        public int AttachFileMaxSizeMb { get; set; }
        public string SystemDefaultLanguage { get; set; }
        public List<string> SupportedCultures { get; set; }
        public string BrandName { get; set; }
        public bool ConfirmationRequired { get; set; }
        public bool ConfirmationRequiredForIssuesWithoutBooking { get; set; }
        public bool ConfirmationRequiredForIssuesWithBooking { get; set; }
    }
}
