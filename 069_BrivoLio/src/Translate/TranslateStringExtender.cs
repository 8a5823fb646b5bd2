using System;
using Serilog;
using EVDEFEN.I18n;

namespace BrivoLio.Translate
{
    /// <summary>
    /// Translates English data text (place and country names, link titles, category names) into
    /// the language of the current culture domain, using the stored translations of the I18n
    /// resource table.
    /// </summary>
    public static class TranslateStringExtender
    {
        private static readonly ILogger _logger = Log.ForContext(typeof(TranslateStringExtender));

        /// <summary>
        /// Same as <see cref="Translate(string, string, DataContext, bool)"/> for text that has no
        /// code of its own.
        /// </summary>
        public static string Translate(this string englishText, DataContext context, bool useOnlineTranslate = false)
        {
            return Translate(englishText, null, context, useOnlineTranslate);
        }

        /// <summary>
        /// Returns the translation of englishText into the language of the current culture
        /// domain. English, and empty text, come back unchanged; text with no stored translation
        /// comes back in English, and the lookup records it as awaiting translation.
        /// </summary>
        /// <param name="englishText">The English text, which is also the key of its translations.</param>
        /// <param name="code">The code of the thing the text names (an IATA code for a place), for the log.</param>
        /// <param name="context">Backend execution context.</param>
        /// <param name="useOnlineTranslate">Online translation if nothing is stored. No online
        /// translator is reachable from this library, so the stored translation, or the English
        /// text, is returned either way.</param>
        public static string Translate(this string englishText, string code, DataContext context, bool useOnlineTranslate)
        {
            if (string.IsNullOrWhiteSpace(englishText))
                return englishText;

            var langCode = ResourceManager.LangCode;
            if (string.Equals(langCode, "en", StringComparison.OrdinalIgnoreCase))
                return englishText;

            var translated = ResourceManager.Default.GetString(englishText, langCode);
            if (string.IsNullOrWhiteSpace(translated) || translated == englishText)
            {
                _logger.Debug("No {Lang} translation of \"{Text}\" ({Code})", langCode, englishText, code);
                return englishText;
            }
            return translated;
        }
    }
}
