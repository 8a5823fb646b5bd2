/*
 * Holds a culture's two-letter language code, name and display name. Only DisplayName is settable,
 * and TemplateService.GetCultures fills it.
 */
using System.Globalization;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;

namespace EVDEFEN.Web.TravelAdmin.Services.Templates.Data
{
    public class TemplateCulture
    {
        public TemplateCulture(CultureInfo culture)
        {
            TwoLetterCode = culture.TwoLetterISOLanguageName;
            Code = culture.Name;
            Name = culture.DisplayName;
        }

        public string TwoLetterCode { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }
        public string DisplayName { get; set; }
    }
}
