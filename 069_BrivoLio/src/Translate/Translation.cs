using System.Data.Common;
using Serilog;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Translate
{
    /// <summary>
    /// One stored translation of an English text, a row of the I18n Resources table (the English
    /// text is the ResourceKey), which TranslateStringExtender and ResourceManager read. A row
    /// whose Value is the key itself is a placeholder recorded by a lookup (text awaiting
    /// translation), not a translation. Source is the stored ResourceSourceEnum name: "Auto" for
    /// machine-made text (lookups, the online translator, imports), "Manual" for text a person
    /// saved.
    /// </summary>
    public class Translation
    {
        /// <summary>
        /// Sources of SaveTranslation that are machines, stored as Auto.
        /// </summary>
        private static readonly string[] MachineSources = ["Bing Translator", "geonames"];

        private static readonly ILogger Logger = Log.ForContext<Translation>();

        public string English { get; set; }

        /// <summary>
        /// Two-letter language code, lower case.
        /// </summary>
        public string LanguageId { get; set; }

        public string Text { get; set; }

        public DateTime? Modified { get; set; }

        public string Source { get; set; }

        /// <summary>
        /// The stored translation of englishText into languageId, or null when there is none
        /// (English gives the text itself). With createIfMissing a missing text is recorded as
        /// awaiting translation. useOnlineTranslator: no online translator is reachable from this
        /// library, so only stored text is returned.
        /// </summary>
        public static Translation GetTranslationFromEnglish(DataContext context, string englishText, string languageId, bool createIfMissing, bool useOnlineTranslator)
        {
            if (string.IsNullOrWhiteSpace(englishText) || string.IsNullOrWhiteSpace(languageId)) return null;
            var lang = languageId.ToLowerInvariant();
            if (lang == "en")
                return new Translation { English = englishText, LanguageId = lang, Text = englishText, Source = nameof(ResourceSourceEnum.Manual) };

            var conn = DatabaseHelper.GetDbConnection(context);
            Translation found = null;
            using (var cmd = conn.Command("SELECT Value, Source, Modified FROM Resources WHERE ResourceKey = @rk AND LanguageCode = @lc"))
            {
                cmd.Parameter("@rk", englishText);
                cmd.Parameter("@lc", lang);
                using var dr = cmd.ExecuteReader();
                if (dr.Read()) found = Read(dr, englishText, lang, 0);
            }

            if (found == null && createIfMissing)
            {
                using var cmd = conn.Command(@"INSERT INTO Resources (ResourceKey, LanguageCode, Value, Modified, LastUsage, Source)
VALUES (@rk, @lc, @rk, @now, @now, @source) ON CONFLICT (ResourceKey, LanguageCode) DO NOTHING");
                cmd.Parameter("@rk", englishText);
                cmd.Parameter("@lc", lang);
                cmd.Parameter("@now", DateTime.UtcNow);
                cmd.Parameter("@source", nameof(ResourceSourceEnum.Auto));
                cmd.ExecuteNonQuery();
            }

            return found == null || found.Text == null || found.Text == englishText ? null : found;
        }

        /// <summary>
        /// Stores (or replaces) the translation and returns it. code names what the text is about,
        /// for the log only.
        /// </summary>
        public static Translation SaveTranslation(DataContext context, string englishText, string languageId, string translatedText, string source, string code)
        {
            if (string.IsNullOrWhiteSpace(englishText)) throw new ArgumentException("English text is empty.", nameof(englishText));
            if (string.IsNullOrWhiteSpace(languageId)) throw new ArgumentException("Language is empty.", nameof(languageId));
            var lang = languageId.ToLowerInvariant();
            var stored = Enum.TryParse(source, true, out ResourceSourceEnum parsed) && Enum.IsDefined(parsed)
                ? parsed
                : MachineSources.Any(s => s.EqualsIgnoreCase(source)) ? ResourceSourceEnum.Auto : ResourceSourceEnum.Manual;
            var now = DateTime.UtcNow;

            using (var cmd = DatabaseHelper.GetDbConnection(context).Command(@"INSERT INTO Resources (ResourceKey, LanguageCode, Value, Modified, LastUsage, Source)
VALUES (@rk, @lc, @value, @now, @now, @source)
ON CONFLICT (ResourceKey, LanguageCode) DO UPDATE SET Value = excluded.Value, Modified = excluded.Modified, LastUsage = excluded.LastUsage, Source = excluded.Source"))
            {
                cmd.Parameter("@rk", englishText);
                cmd.Parameter("@lc", lang);
                cmd.Parameter("@value", translatedText);
                cmd.Parameter("@now", now);
                cmd.Parameter("@source", stored.ToString());
                cmd.ExecuteNonQuery();
            }

            Logger.Information("Translation of \"{English}\" ({Code}) into {Lang} saved from {Source}", englishText, code, lang, source);
            return new Translation { English = englishText, LanguageId = lang, Text = translatedText, Modified = now, Source = stored.ToString() };
        }

        /// <summary>
        /// Deletes the stored translation into languageId, or into every language when languageId
        /// is null or blank.
        /// </summary>
        public static void ClearTranslation(DataContext context, string englishText, string languageId)
        {
            if (string.IsNullOrWhiteSpace(englishText)) return;
            var allLanguages = string.IsNullOrWhiteSpace(languageId);
            using var cmd = DatabaseHelper.GetDbConnection(context).Command(allLanguages
                ? "DELETE FROM Resources WHERE ResourceKey = @rk"
                : "DELETE FROM Resources WHERE ResourceKey = @rk AND LanguageCode = @lc");
            cmd.Parameter("@rk", englishText);
            if (!allLanguages) cmd.Parameter("@lc", languageId.ToLowerInvariant());
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// One page (0-based) of English texts, ordered by the text, each as a list that starts
        /// with the English entry itself followed by its stored translations (placeholders left
        /// out). searchQuery, when given, keeps texts whose English or any translation contains
        /// it, ignoring case. totalItems is the number of texts found.
        /// </summary>
        public static IList<IList<Translation>> GetAllTranslations(DataContext context, int page, int pageSize, string searchQuery, bool isSortDescending, out int totalItems)
        {
            var conn = DatabaseHelper.GetDbConnection(context);
            var search = string.IsNullOrWhiteSpace(searchQuery) ? null : "%" + EscapeLike(searchQuery.Trim()) + "%";
            var where = search == null ? "" : " WHERE ResourceKey ILIKE @q OR Value ILIKE @q";

            using (var cmd = conn.Command("SELECT COUNT(DISTINCT ResourceKey) FROM Resources" + where))
            {
                if (search != null) cmd.Parameter("@q", search);
                totalItems = Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }

            var keys = new List<string>();
            using (var cmd = conn.Command("SELECT DISTINCT ResourceKey FROM Resources" + where
                                          + " ORDER BY ResourceKey" + (isSortDescending ? " DESC" : "") + " LIMIT @limit OFFSET @offset"))
            {
                if (search != null) cmd.Parameter("@q", search);
                cmd.Parameter("@limit", Math.Max(pageSize, 0));
                cmd.Parameter("@offset", Math.Max(page, 0) * Math.Max(pageSize, 0));
                using var dr = cmd.ExecuteReader();
                while (dr.Read()) keys.Add(dr.GetString(0));
            }

            var rows = keys.ToDictionary(k => k, k => (IList<Translation>)new List<Translation>
            {
                new() { English = k, LanguageId = "en", Text = k, Source = nameof(ResourceSourceEnum.Manual) }
            });
            if (keys.Count > 0)
            {
                using var cmd = conn.Command("SELECT ResourceKey, LanguageCode, Value, Source, Modified FROM Resources WHERE ResourceKey = ANY(@keys) ORDER BY LanguageCode");
                cmd.Parameters.Add(new NpgsqlParameter("keys", keys.ToArray()));
                using var dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    var key = dr.GetString(0);
                    var lang = dr.GetString(1).Trim();
                    var item = Read(dr, key, lang, 2);
                    if (lang != "en" && item.Text != null && item.Text != key) rows[key].Add(item);
                }
            }

            return keys.Select(k => rows[k]).ToList();
        }

        /// <summary>
        /// Value, Source and Modified from the reader, starting at column first.
        /// </summary>
        private static Translation Read(DbDataReader dr, string englishText, string lang, int first) => new()
        {
            English = englishText,
            LanguageId = lang,
            Text = dr.IsDBNull(first) ? null : dr.GetString(first),
            Source = dr.IsDBNull(first + 1) ? null : dr.GetString(first + 1).Trim(),
            Modified = dr.IsDBNull(first + 2) ? null : dr.GetDateTime(first + 2),
        };

        private static string EscapeLike(string value) =>
            value.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
    }
}
