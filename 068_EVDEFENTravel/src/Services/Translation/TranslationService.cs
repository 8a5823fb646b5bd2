/*
 * Connects the service layer to the library's translation store and to the Bing translator. It
 * pages stored translations into rows with one cell per requested language, and lists every
 * non-English supported language with its stored text for a given English phrase. It also saves
 * and clears translations. GetLanguages supplies the language set that GetTranslations walks, and
 * GetTranslation picks the matching entry out of each stored row.
 */
using System.Collections.Generic;
using System.Linq;

using Serilog;

using BrivoLio;
using BrivoLio.Translate;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.Services.Translation;

using DataContext = BrivoLio.DataContext;

namespace EVDEFEN.Travel.Services.Translation
{
    public static class TranslationService
    {
        /// <summary>
        /// Builds one array per stored row with its cells in the same order as languages, so cell i
        /// always belongs to languages[i]; totalItems comes straight from the library call.
        /// </summary>
        public static List<TranslationCellDto[]> GetTranslationsList(DataContext context, IList<string> languages, int page, int pageSize, string searchQuery, bool isSortDescending, out int totalItems)
        {
            // The page number is lowered by one before the library call, so a caller's page 1
            // reaches it as 0.
            var trans = BrivoLio.Translate.Translation.GetAllTranslations(context, page - 1, pageSize, searchQuery, isSortDescending, out totalItems);

            var result = new List<TranslationCellDto[]>();
            foreach (var rowTrans in trans)
            {
                var item = new TranslationCellDto[languages.Count()];
                for (int i = 0; i < languages.Count; i++)
                {
                    TranslationCellDto cell;
                    var tran = GetTranslation(rowTrans, languages[i]);
                    if (tran != null)
                    {
                        cell = new TranslationCellDto
                                    {
                                        LanguageId = languages[i],
                                        English = tran.English,
                                        Translation = tran.Text,
                                        Modified = tran.Modified,
                                        Source = tran.Source
                                    };
                    }
                    else
                    {
                        // A language with no stored text still gets a cell, holding only the
                        // language id and the English text taken from the row's first entry, so
                        // every row has as many cells as there are languages.
                        cell = new TranslationCellDto
                               {
                                   LanguageId = languages[i],
                                   English = rowTrans[0].English
                               };
                    }
                    item[i] = cell;
                }
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Returns one entry per non-English supported language, sorted by English language name;
        /// Text stays null where nothing is found, because missing translations are not created
        /// here.
        /// </summary>
        public static IList<TranslationDto> GetTranslations(DataContext context, string englishText, bool useOnlineTranslator = true)
        {
            var result = new Dictionary<string, TranslationDto>();
            foreach (var lang in TranslationService.GetLanguages())
            {
                var langKey = lang.Key;
                // "en" is skipped in any letter case because the English text is the source
                // itself.
                if (langKey.EqualsIgnoreCase("en"))
                    continue;

                // Keeps the first entry for each language key, so the dictionary add below cannot
                // throw on a repeated key.
                if (result.ContainsKey(langKey))
                    continue;

                var item = new TranslationDto
                           {
                               LanguageId = langKey,
                               Language = lang.Value
                           };
                var tran = BrivoLio.Translate.Translation.GetTranslationFromEnglish(context, englishText, langKey, createIfMissing: false, useOnlineTranslator);
                if (tran != null)
                    item.Text = tran.Text;
                result.Add(langKey, item);
            }
            var sortedResult = result.Values.OrderBy(n => n.Language).ToList();
            return sortedResult;
        }

        /// <summary>
        /// Looks the translation up, creating it if absent, and writes translatedText only when no
        /// entry came back or its text differs, so an unchanged save leaves the stored source as it
        /// was.
        /// </summary>
        public static BrivoLio.Translate.Translation SaveTranslation(DataContext context, string englishText, string languageId, string translatedText, bool byBing, string userName)
        {
            // The source is "Bing Translator" when byBing is set, otherwise the user name, or
            // "Manual" when the user name is null.
            var sourceField = byBing ? "Bing Translator" : userName ?? "Manual";
            var tran = BrivoLio.Translate.Translation.GetTranslationFromEnglish(context, englishText, languageId, createIfMissing: true, useOnlineTranslator: true);
            if (tran == null || tran.Text != translatedText)
                tran = BrivoLio.Translate.Translation.SaveTranslation(context, englishText, languageId, translatedText, sourceField, "");
            return tran;
        }

        public static void ClearTranslation(DataContext context, string englishText)
        {
            ClearTranslation(context, englishText, null);
        }

        public static void ClearTranslation(DataContext context, string englishText, string languageId)
        {
            BrivoLio.Translate.Translation.ClearTranslation(context, englishText, languageId);
        }

        /// <summary>
        /// Detects the source language first and translates from it instead of English when
        /// detection names another language; a detected "fr", for example, makes the call translate
        /// from "fr" to languageId.
        /// </summary>
        public static string TranslateByBing(string englishText, string languageId)
        {
            var translator = new BingTranslator_v3();

            var langFrom = "en";
            // bing works very bad with definition of short words
            var langFromDetected = translator.DetectLanguage(englishText);
            if ((langFromDetected != null) && (langFromDetected != langFrom))
            {
                var logger = Log.ForContext(typeof(TranslationService));
                logger.Information("Language for word \"{Word}\" is {Lang}", englishText, langFromDetected);
                langFrom = langFromDetected;
            }

            // translation
            var translatedText = translator.Translate(englishText, languageId, langFrom);
            // Empty or whitespace output counts as no translation and is returned as null.
            if (!string.IsNullOrWhiteSpace(translatedText))
            {
                var log = Log.ForContext(typeof(TranslationService));
                log.Information("\"{Word}\" translated from {Lang1} to {Lang2} as \"{Text}\"", englishText, langFrom, languageId, translatedText);
                return translatedText;
            }

            return null;
        }

        /// <summary>
        /// Maps two-letter language codes to English culture names; cultures sharing one code, such
        /// as regional variants, collapse to the first one seen, and English is left out.
        /// </summary>
        public static IList<KeyValuePair<string, string>> GetLanguages()
        {
            var result = new Dictionary<string, string>();
            var cultures = SupportedCulture.GetSupportedCultures();
            foreach (var c in cultures)
            {
                var key = c.CultureInfo.TwoLetterISOLanguageName;
                if ((result.ContainsKey(key)) || (key.EqualsIgnoreCase("en")))
                    continue;
                result.Add(key, c.CultureInfo.EnglishName);
            }

            return result.ToList();
        }

        /// <summary>
        /// Case-insensitive linear search that returns the row's first entry for the language, or
        /// null when the row has none.
        /// </summary>
        private static BrivoLio.Translate.Translation GetTranslation(IList<BrivoLio.Translate.Translation> translations, string languageId)
        {
            foreach (var tran in translations)
            {
                if (tran.LanguageId.EqualsIgnoreCase(languageId))
                    return tran;
            }
            return null;
        }
    }
}
