using System;

namespace EVDEFEN.Travel.Services.Translation
{
    /// <summary>
    /// One cell of the translation grid: a single English text in one language.
    /// </summary>
    public class TranslationCellDto
    {
        /// <summary>
        /// Two-char ISO code for language
        /// </summary>
        public string LanguageId { get; set; }

        public string English { get; set; }

        public string Translation { get; set; }

        public DateTime? Modified { get; set; }

        /// <summary>
        /// Bing / Manual
        /// </summary>
        public string Source { get; set; }
    }
}
