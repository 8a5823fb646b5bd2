#nullable enable
using System.Linq;

namespace BrivoLio.Settings
{
    /// <summary>
    /// Base methods for language selection
    /// </summary>
    public static class LanguageHelper
    {
        /// <summary>
        /// Selects first language from the array
        /// </summary>
        /// <param name="userLang">Current user-selected language, can be empty or default</param>
        /// <param name="availableLanguages">Tracking portal available languages array</param>
        /// <returns>userLang if it's valid language. If userLang not available, selects from the preferred list, if non of the preferred languages not presented, selects first lang from availableLanguages array </returns>
        public static string SelectLanguage(string userLang, string[] availableLanguages)
        {
            // Empty list of available languages gives an empty string.
            if (availableLanguages.Length < 1) return string.Empty;

            //Current user-selected language is available => return it
            if (availableLanguages.Contains(userLang)) return userLang;

            // The preferred sequence may be separated by commas, semicolons or spaces; empty
            // pieces are trimmed to "" and match only if "" is available.
            var preferredLangs = GlobalSettings.LanguageSelectionSequence.Split(',', ';', ' '); // Preferred langs sequence, ie "en,pl"

            // Otherwise - select first language from the preferred languages that is available
            foreach (var preferredLang in preferredLangs)
            {
                if (availableLanguages.Contains(preferredLang.Trim())) return preferredLang.Trim();
            }

            //Finally, select first language from tracking portal, as last attempt 
            return availableLanguages.FirstOrDefault()??string.Empty;
        }
    }
}
