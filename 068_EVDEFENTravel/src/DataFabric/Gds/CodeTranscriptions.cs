/*
 * Stores translated text for short codes in the CodeTranscriptions table, keyed by a transcription
 * type, a code and a two-letter language. Id packs the three key fields into one
 * "type|code@language" string, and its setter unpacks them. GetSelectParameters hands the same
 * three fields to the backend as filters. GetAirStatus and GetAirStatusAsync share the static
 * _loaded flag. While it is false, they count air-status rows and seed the table from localized
 * resources when that count is zero. They then read the requested language and fall back to "en"
 * when the value is blank.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
namespace EVDEFEN.Travel.DataFabric.Gds {
    [DataContract]
    [DbBackendTable("CodeTranscriptions")]
    public class CodeTranscriptions : PersistentObject {
        #region contructors
        /// <summary>
        /// Code and Language start as empty strings, so Id on a fresh instance reads "0|@" because
        /// the enum's default is 0. Value stays null and Created keeps its default.
        /// </summary>
        public CodeTranscriptions(bool editMode) : base(editMode) {
            this.Code = "";
            this.Language = "";
        }
        /// <summary>
        /// Always opens in edit mode via base(true) and stamps Created with the current UTC time.
        /// The import helpers build each seeded row with it.
        /// </summary>
        public CodeTranscriptions(TranscriptionTypeEnum type, string code, string language, string value) : base(true) {
            this.Type = type;
            this.Code = code;
            this.Language = language;
            this.Value = value;
            this.Created = DateTime.UtcNow;
        }
        #endregion
        #region static cache
        /// <summary>
        /// Set only after a seed import completes in this process. While false, each air-status
        /// lookup first runs a count query. The sync and async paths share it.
        /// </summary>
        static bool _loaded = false;
        #endregion
        #region static loggers
        private static ILogger _logger = Log.ForContext<CodeTranscriptions>();
        #endregion
        #region Instance
        /// <summary>
        /// Object's instance identificator
        /// </summary>
        public override string Id {
            get {
                // Built from the key fields on every read, so changing Type, Code or Language
                // changes the Id.
                return EncodeId(this.Type, this.Code, this.Language);
            }
            protected set {
                // A blank value makes DecodeId return false and leaves the fields untouched. A
                // malformed value throws from DecodeId.
                if (DecodeId(value, out var type, out var code, out var language)) {
                    this.Type = type.Value;
                    this.Code = code;
                    this.Language = language;
                }
            }
        }
        /// <summary>
        /// The enum is written as its integer. For example, a type with value 3, code "HK" and
        /// language "de" give "3|HK@de".
        /// </summary>
        public static string EncodeId(TranscriptionTypeEnum type, string code, string language) {
            return $"{((int)type)}|{code}@{language}";
        }
        public static bool DecodeId(string value, [NotNullWhen(true)] out TranscriptionTypeEnum? type, [NotNullWhen(true)] out string code, [NotNullWhen(true)] out string language) {
            type = null;
            code = null;
            language = null;
            if (string.IsNullOrWhiteSpace(value))
                return false;
            // Splitting on both separators turns "3|HK@de" into ["3","HK","de"]. A code or
            // language containing '|' or '@' yields more than three parts and throws below.
            var parts = value.Split('@', '|');
            if (!(parts.Length == 3))
                throw new ArgumentException("Wrong Id format (Type|Code@Language)", nameof(value));
            // Enum.Parse accepts the numeric text and also a member name. Text that is neither
            // throws.
            type = (TranscriptionTypeEnum)Enum.Parse(typeof(TranscriptionTypeEnum), parts[0]);
            code = parts[1];
            language = parts[2];
            return true;
        }

        /// <summary>
        /// Filters by exactly the three columns marked IsKey, so a given Type, Code and Language
        /// identify one row.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> bp = new List<BackendParameter>(
                new BackendParameter[]{
                            new BackendParameter("Type", this.Type),
                            new BackendParameter("Code", this.Code),
                            new BackendParameter("Language", this.Language)
                        }
                );
            return bp;
        }
        /// <summary>
        /// Persisted as an int through ConvertTo, matching the numeric form that EncodeId writes.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Type", IsKey = true, Order = 0, ConvertTo = typeof(int))]
        public TranscriptionTypeEnum Type { get; set; }
        /// <summary>
        /// Limited to two characters, which is the length of each of the 20 status codes the
        /// importers write.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Code", IsKey = true, MaxLength = 2, Order = 1)]
        public string Code { get; set; }
        /// <summary>
        /// Two characters, taken from the start of a culture name, such as "de" from "de-DE".
        /// </summary>
        [DataMember]
        [DbBackendColumn("Language", IsKey = true, MaxLength = 2, Order = 10)]
        public string Language { get; set; }
        [DataMember]
        [DbBackendColumn("Created", Order = 20)]
        public DateTime Created { get; private set; }
        /// <summary>
        /// Up to 50 characters. It is filled from a resource string, which can be null when no
        /// resource matches.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Value", MaxLength = 50, Order = 30)]
        public string Value { get; set; }
        #endregion
        #region Air Status Transcriptions

        public static string GetAirStatus(DataContext context, string code, CultureInfo culture) {
            // Keeps the first two characters of the culture name, so "fr-FR" becomes "fr". A
            // culture whose Name is shorter than two characters, such as the invariant culture,
            // throws here.
            return GetAirStatus(context, code, culture.Name[..2]);
        }
        public static string GetAirStatus(DataContext context, string code, string language) {
            #region Preload air statuses if not loaded
            // Seeding happens only when the table holds no air-status rows at all. If some rows
            // already exist, nothing is imported and _loaded stays false, so the count runs again
            // on later calls.
            if(!_loaded) {
                var countInDb = ObjectFabric.GetCount(typeof(CodeTranscriptions), [new BackendParameter("Type", TranscriptionTypeEnum.AirStatus)], context);
                if(countInDb == 0) {
                    ImportAirStatusesFromResources(context);
                    _loaded = true;
                }
            }
            #endregion
            // A missing row gives null through the null-conditional instead of throwing.
            var ret = ObjectFabric.GetObject<CodeTranscriptions>(EncodeId(TranscriptionTypeEnum.AirStatus, code, language), context)?.Value;
            // Blank text in the requested language falls back to the English row. This is skipped
            // when English was already requested, compared in lower case. Null is returned when
            // neither row has text.
            if(string.IsNullOrWhiteSpace(ret) && language.ToLower() != "en")
                ret = ObjectFabric.GetObject<CodeTranscriptions>(EncodeId(TranscriptionTypeEnum.AirStatus, code, "en"), context)?.Value;
            return ret;
        }

        public static Task<string> GetAirStatusAsync(DataContext context, string code, CultureInfo culture, CancellationToken ct) {
            return GetAirStatusAsync(context, code, culture.Name[..2], ct);
        }
        public static async Task<string> GetAirStatusAsync(DataContext context, string code, string language, CancellationToken ct) {
            #region Preload air statuses if not loaded
            // Same seeding rule as the sync path. The count itself runs synchronously; only the
            // import is awaited.
            if(!_loaded) {
                var countInDb = ObjectFabric.GetCount(typeof(CodeTranscriptions), [new BackendParameter("Type", TranscriptionTypeEnum.AirStatus)], context);
                if(countInDb == 0) {
                    await ImportAirStatusesFromResourcesAsync(context, ct).ConfigureAwait(false);
                    _loaded = true;
                }
            }
            #endregion
            // The token flows into the fetch, and ConfigureAwait(false) resumes without the
            // caller's context.
            var ret = (await ObjectFabric.GetObjectAsync<CodeTranscriptions>(EncodeId(TranscriptionTypeEnum.AirStatus, code, language), context, ct: ct).ConfigureAwait(false))?.Value;
            if(string.IsNullOrWhiteSpace(ret) && language.ToLower() != "en")
                ret = (await ObjectFabric.GetObjectAsync<CodeTranscriptions>(EncodeId(TranscriptionTypeEnum.AirStatus, code, "en"), context, ct: ct).ConfigureAwait(false))?.Value;
            return ret;
        }

        /// <summary>
        /// Cultures seeded on import. Their first two letters become the Language keys: en, da, de,
        /// es, fi, fr, it, no, ru, pl and sv.
        /// </summary>
        private static readonly string[] Cultures = ["en-GB", "da-DK", "de-DE", "es-ES", "fi-FI", "fr-FR", "it-IT", "no-NO", "ru-RU", "pl-PL", "sv-SE"];

        /// <summary>
        /// Writes the same 20 status codes for each of the 11 cultures, 220 rows in total, saving
        /// one row at a time in list order.
        /// </summary>
        private static void ImportAirStatusesFromResources(DataContext context) {
            foreach (var culture in Cultures) {
                var cult = CultureInfo.GetCultureInfo(culture);
                SaveAirStatus(context, "DS", cult);
                SaveAirStatus(context, "GK", cult);
                SaveAirStatus(context, "HK", cult);
                SaveAirStatus(context, "HL", cult);
                SaveAirStatus(context, "HS", cult);
                SaveAirStatus(context, "HX", cult);
                SaveAirStatus(context, "KK", cult);
                SaveAirStatus(context, "KL", cult);
                SaveAirStatus(context, "MK", cult);
                SaveAirStatus(context, "NO", cult);
                SaveAirStatus(context, "NS", cult);
                SaveAirStatus(context, "OK", cult);
                SaveAirStatus(context, "RQ", cult);
                SaveAirStatus(context, "SS", cult);
                SaveAirStatus(context, "TK", cult);
                SaveAirStatus(context, "UC", cult);
                SaveAirStatus(context, "UN", cult);
                SaveAirStatus(context, "US", cult);
                SaveAirStatus(context, "WK", cult);
                SaveAirStatus(context, "YK", cult);
            }
        }

        /// <summary>
        /// Mirrors the sync import with the same 220 rows, awaiting each save before starting the
        /// next.
        /// </summary>
        private static async Task ImportAirStatusesFromResourcesAsync(DataContext context, CancellationToken ct) {
            foreach (var culture in Cultures) {
                var cult = CultureInfo.GetCultureInfo(culture);
                await SaveAirStatusAsync(context, "DS", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "GK", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "HK", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "HL", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "HS", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "HX", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "KK", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "KL", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "MK", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "NO", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "NS", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "OK", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "RQ", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "SS", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "TK", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "UC", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "UN", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "US", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "WK", cult, ct).ConfigureAwait(false);
                await SaveAirStatusAsync(context, "YK", cult, ct).ConfigureAwait(false);
            }
        }

        internal static void SaveAirStatus(DataContext dataContext, string status, CultureInfo cult) {
            // The text comes from the AirStatus resources for that culture. ResourceManager falls
            // back to parent and neutral resources when the culture has no entry for the code.
            var transcription = new CodeTranscriptions(TranscriptionTypeEnum.AirStatus, status, cult.Name[..2], EVDEFEN.I18n.AirStatus.ResourceManager.GetString(status, cult));
            transcription.Save(dataContext, false);
        }

        internal static async Task SaveAirStatusAsync(DataContext dataContext, string status, CultureInfo cult, CancellationToken ct) {
            var transcription = new CodeTranscriptions(TranscriptionTypeEnum.AirStatus, status, cult.Name[..2], EVDEFEN.I18n.AirStatus.ResourceManager.GetString(status, cult));
            await transcription.SaveAsync(dataContext, false, ct).ConfigureAwait(false);
        }
        
        #endregion
    }
}
