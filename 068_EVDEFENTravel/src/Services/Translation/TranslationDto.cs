namespace EVDEFEN.Travel.Services.Translation
{
    /// <summary>
    /// A language and the translated text for a single English text.
    /// </summary>
    public class TranslationDto
    {
        /// <summary>
        /// Two-char ISO code for language
        /// </summary>
        public string LanguageId { get; set; }
        public string Language { get; set; }
        public string Text { get; set; }
    }
}
