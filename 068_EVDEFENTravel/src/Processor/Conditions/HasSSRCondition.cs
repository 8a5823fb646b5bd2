/*
 * Decides whether a GDS booking's SSR list satisfies the configured status, text and type filters,
 * for booking, ticket and EMD items alike. Each of the three accept methods hands the booking to
 * CheckBookingSsrsAsync. That method can first narrow the list to SSRs detected after a stored
 * cutoff, records history, then applies the status, text and type filters in that order. With
 * CheckNewOnly set, each evaluation stores a new cutoff in a Data record per work item and
 * condition Id. OnCheckAsync validates the settings, and GetDisplayName builds a readable sentence
 * from the same settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 2)]
    public class HasSSRCondition : GdsBookingCondition
    {
        /// <summary>
        /// Persisted as compact JSON per work item and condition Id. LastSeen is the Detected
        /// cutoff read back when CheckNewOnly is on. SchemeVersion is filled only when the work
        /// item is a SchemeInstance.
        /// </summary>
        public class Data
        {
            public DateTime LastSeen { get; set; }
            public int? SchemeVersion { get; set; }
        }

        /// <summary>
        /// The defaults leave keyword mode off, so any SSR present makes the condition true. Type
        /// matching defaults to OR, and no SSR group is selected.
        /// </summary>
        public HasSSRCondition()
            : base("PNR_Elements", false)
        {
            OnlyThisMessagesAndTypes = false;
            SpecifySSRKeywordsAndTypes = false;
            SSRTypesCombineType = SSRTypesCombineTypeEnum.CombineOr;
            UseTTLMessagesFromSettings = false;
            SsrGroup = null;
        }

        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "HasSSR_SSRType_Name")]
        public string SSRType { get; set; }

        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "HasSSR_SSRText_Name")]
        public string SSRText { get; set; }
        
        [Similar]
        public bool OnlyThisMessagesAndTypes { get; set; }
        
        [Similar]
        public bool SpecifySSRKeywordsAndTypes { get; set; }

        [Similar]
        public bool UseTTLMessagesFromSettings { get; set; }
        
        [Similar]
        public SSRTypesCombineTypeEnum SSRTypesCombineType { get; set; }

        [Similar]
        public bool CheckNewOnly { get; set; }

        [Similar]
        public bool ExcludeStatuses { get; set; }

        [Similar]
        public bool ExcludeText { get; set; }

        [Similar]
        public bool ExcludeTypes { get; set; }

        [Similar]
        public string Statuses { get; set; }

        /// <summary>
        /// Parsed again on every access from SSRType, with empty entries dropped. A blank SSRType
        /// yields an empty list, which turns type filtering off.
        /// </summary>
        [JsonIgnore]
        private System.Collections.Generic.List<string> SSRTypes
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.SSRType)) return new System.Collections.Generic.List<string>();

                var keys = this.SSRType.Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries);

                return keys.ToList();
            }
        }

        /// <summary>
        /// A non-blank SsrGroup takes precedence over SSRText. A group that is missing or has no
        /// phrases yields no regexes, so text filtering is skipped rather than failing. Each phrase
        /// goes through WildcardToRegexPattern with "_" and "%" and is compiled case-insensitive
        /// and Singleline. The regexes are built anew on each access.
        /// </summary>
        [JsonIgnore]
        private Regex[] SsrTextRegexes
        {
            get
            {
                string[] tmp;
                if (!string.IsNullOrWhiteSpace(SsrGroup))
                {
                    var ssrGroupPhrases = GDSCommonSettings.SsrGroups?[SsrGroup];
                    if (ssrGroupPhrases==null || !ssrGroupPhrases.Any()) return Array.Empty<Regex>();
                    tmp = ssrGroupPhrases.ToArray();
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(this.SSRText)) return Array.Empty<Regex>();
                    tmp = this.SSRText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                }
                return tmp.Select(s => new Regex(s.WildcardToRegexPattern("_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline)).ToArray();
            }
        }
        
        [Similar]
        public string SsrGroup { get; set; } = null;

        /// <summary>
        /// A blank Statuses yields an empty array, which disables status filtering.
        /// </summary>
        [JsonIgnore]
        private string[] StatusesArray => string.IsNullOrWhiteSpace(this.Statuses) ? Array.Empty<string>() :  this.Statuses.Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries);

        public override bool HasProperties => true;

        /// <summary>
        /// Adds two kinds of validation error. The first is keyword mode switched on with no text,
        /// type, status or group given. The second is a named SSR group that is absent or empty in
        /// the common settings.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (SpecifySSRKeywordsAndTypes && 
                string.IsNullOrWhiteSpace(SSRText) && 
                string.IsNullOrWhiteSpace(SSRType) && 
                string.IsNullOrWhiteSpace(Statuses) && 
                string.IsNullOrWhiteSpace(SsrGroup)) Error.AddError(GlobalStrings.ConditionError_HasSSR_NotSpecified);

            if (!string.IsNullOrWhiteSpace(SsrGroup) && !(GDSCommonSettings.SsrGroups?[SsrGroup]?.Any() ?? false)) Error.AddError($"SSR group {SsrGroup} not exists");
        }

        public override string NameOfBlock => "SSR messages";

        public override string DisplayName
        {
            get
            {
                return GetDisplayName(); 
            }
        }

        public override string Description => "Allows to check if the PNR contains SSR messages with the specified status and/or text.";

        /// <summary>
        /// The wording follows the evaluation logic: SsrGroup is checked before SSRText, as in
        /// SsrTextRegexes, and the TTL phrases are mentioned only alongside keywords.
        /// </summary>
        private string GetDisplayName()
        {
            if (!SpecifySSRKeywordsAndTypes)
                return CheckNewOnly
                    ? "PNR contains at least one SSR message previously unseen by this step"
                    : "PNR contains at least one SSR message";

            var condition = "PNR contains messages";
            if (CheckNewOnly)
                condition += " not previously seen by this step";
            if (OnlyThisMessagesAndTypes)
                condition += " only";
            if (SSRTypes.Count > 0)
            {
                string joiner = SSRTypesCombineType == SSRTypesCombineTypeEnum.CombineOr ? " or " : " and ";
                condition += ExcludeTypes ? " of type other than" : " of type";
                condition += " " + string.Join(joiner, SSRTypes);
            }

            if (!string.IsNullOrWhiteSpace(SsrGroup))
            {
                condition +=
                    $" {(ExcludeText ? "excluding" : "including")} " + SsrGroup + " SSR group from GDS common settings";
            }
            else if (StringExtender.IsEmpty(SSRText))
            {
                condition += !UseTTLMessagesFromSettings
                    ? " with any keywords"
                    : $" {(ExcludeText ? "excluding" : "including")} keywords from the Ticket Time Limit settings";
            }
            else
            {
                condition += $" {(ExcludeText ? "excluding" : "including")} specific keywords";
                if (UseTTLMessagesFromSettings)
                    condition += " and also keywords from the Ticket Time Limit settings";
            }

            if (StringExtender.IsNotEmpty(Statuses))
            {
                condition += " and with status codes";
                if (ExcludeStatuses)
                    condition += " other than";
                // Status codes are upper-cased only for display; matching in FilterByStatuses
                // ignores case anyway.
                var conditions = Statuses.SplitToArray().Select(n => n.ToUpper()).ToArray();
                condition += " " + string.Join(" or ", conditions);
            }

            return condition;
        }

        /// <summary>
        /// The session and restrictions are not used; only the booking's SSRs decide the result.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            GdsBooking book,
            GdsSession a,
            DataContext context,
            System.Collections.Generic.List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            return this.CheckBookingSsrsAsync(context, item, book, ct);
        }

        /// <summary>
        /// The ticket is ignored; the result depends only on the booking it belongs to.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context,
            System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return this.CheckBookingSsrsAsync(context, item, book, ct);
        }

        /// <summary>
        /// The EMD is ignored in the same way; only the booking's SSRs are examined.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context,
            System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return this.CheckBookingSsrsAsync(context, item, book, ct);
        }

        private async Task<ConditionResultEx> CheckBookingSsrsAsync(DataContext context, WorkItem item, GdsBooking book, CancellationToken ct)
        {
            // The regexes are copied into a list so that TTL phrases can be appended below for
            // this evaluation only.
            var internalSsrTexts = this.SsrTextRegexes.ToList();
            // A null SSR collection is treated as empty, so the condition returns False.
            var specialServiceRequests = book.SpecialServiceRequests ?? Array.Empty<GdsSsr>();
            Data data = null;

            if (this.CheckNewOnly)
            {
                var conditionData = await ConditionData.GetDataAsync(context, item.GuidId, this.Id, ct).ConfigureAwait(false);
                data = JsonHelper.JsonToObject<Data>(conditionData?.Data, JsonHelper.CompactSerializerSettings);
                if (data != null)
                {
                    // SSRs without a Detected value always count as new. Others must be strictly
                    // later than the stored cutoff: with LastSeen at 10:00, an SSR detected at
                    // 10:00 is dropped and one at 10:01 is kept. With no stored data, as on the
                    // first run, every SSR is kept.
                    specialServiceRequests = specialServiceRequests.Where(x => !x.Detected.HasValue || x.Detected > data.LastSeen).ToArray();
                }
            }

            // History receives the SSR set after the new-only narrowing but before any filter is
            // applied.
            await HistoryItemHasSsrConditionValues.RecordAsync(context, this, specialServiceRequests, data, ct).ConfigureAwait(false);

            if (specialServiceRequests.Length == 0)
            {
                // Saving an empty set stores the current UTC time as LastSeen, so SSRs detected
                // before now are skipped next time.
                if (this.CheckNewOnly)
                    await SaveDataAsync(context, item, specialServiceRequests, ct);

                return this.False;
            }

            // Outside keyword mode, any remaining SSR is enough for a match.
            if (!this.SpecifySSRKeywordsAndTypes)
            {
                if (this.CheckNewOnly)
                    await SaveDataAsync(context, item, specialServiceRequests, ct);
                return this.True;
            }

            if (this.UseTTLMessagesFromSettings)
            {
                // TTL phrases are added to the same OR/exclude text test as the configured
                // keywords and are compiled the same way.
                internalSsrTexts.AddRange(GDSCommonSettings.TTLImportantPhrases.Select(s => new Regex(s.WildcardToRegexPattern("_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline)).ToList());
            }

            // Each filter narrows the result of the one before it. An SSR must therefore pass
            // status, text and type checks together.
            var filtered = specialServiceRequests;

            if (this.StatusesArray.Length != 0)
                filtered = FilterByStatuses(filtered);

            if (internalSsrTexts.Count > 0)
            {
                filtered = FilterByText(filtered, internalSsrTexts);
            }

            if (this.SSRTypes.Count > 0)
            {
                filtered = FilterByTypes(filtered);
            }

            if (this.CheckNewOnly)
            {
                // The cutoff is taken from the whole new-only set, not just the SSRs that matched.
                // Later runs therefore skip every SSR examined here, matched or not. The save
                // happens before the result is decided.
                await SaveDataAsync(context, item, specialServiceRequests, ct);
            }

            if (filtered.Length == 0)
                return this.False;

            // In "only" mode, any SSR removed by a filter makes the condition false. For example,
            // 3 new SSRs of which 2 pass the filters gives False.
            if (this.OnlyThisMessagesAndTypes && specialServiceRequests.Length > filtered.Length)
                return this.False;

            // In include mode filtered SSRs already match at least one type here, so OR mode needs nothing more.
            // AND mode needs each listed type code to appear among the filtered SSRs.
            if (SSRTypes.Count > 0 && !this.ExcludeTypes)
            {
                return this.SSRTypesCombineType switch
                {
                    SSRTypesCombineTypeEnum.CombineOr => this.True,
                    SSRTypesCombineTypeEnum.CombineAnd => this.TrueFalse(SSRTypes.All(t => filtered.Any(x => x.SsrTypeCode == t))),
                    _ => throw new ArgumentOutOfRangeException(nameof(SSRTypesCombineType), $"Unsupported SSRTypesCombineType {SSRTypesCombineType}"),
                };
            }

            return this.True;
        }

        /// <summary>
        /// Type codes are compared with ==, so matching is exact and case-sensitive, unlike the
        /// status comparison. Exclude mode keeps SSRs whose code equals none of the listed types.
        /// </summary>
        private GdsSsr[] FilterByTypes(GdsSsr[] specialServiceRequests)
        {
            if (SSRTypes == null || SSRTypes.Count == 0) return specialServiceRequests;

            if (this.ExcludeTypes)
                return specialServiceRequests.Where(x => this.SSRTypes.All(t => x.SsrTypeCode != t)).ToArray();

            return specialServiceRequests.Where(x => this.SSRTypes.Any(t => x.SsrTypeCode == t)).ToArray();
        }

        /// <summary>
        /// An SSR with null text can never match a keyword. It is therefore dropped in include mode
        /// and kept in exclude mode. Include mode needs any regex to match; exclude mode needs all
        /// of them to miss.
        /// </summary>
        private GdsSsr[] FilterByText(GdsSsr[] specialServiceRequests, System.Collections.Generic.List<Regex> ssrRegexes)
        {
            if (ssrRegexes.Count == 0)
                return specialServiceRequests;

            if (this.ExcludeText)
                return specialServiceRequests.Where(x => x.TextString == null || ssrRegexes.All(r => !r.IsMatch(x.TextString))).ToArray();
            
            return specialServiceRequests.Where(x => x.TextString != null && ssrRegexes.Any(r => r.IsMatch(x.TextString))).ToArray();
        }

        /// <summary>
        /// Statuses are compared ordinally, ignoring case. A null Status equals no listed code, so
        /// it is dropped in include mode and kept in exclude mode.
        /// </summary>
        private GdsSsr[] FilterByStatuses(GdsSsr[] specialServiceRequests)
        {
            var statuses = this.StatusesArray;
            var count = statuses.Length;

            if (count == 0)
                return specialServiceRequests;

            if (this.ExcludeStatuses)
                return specialServiceRequests.Where(x => statuses.All(s => !s.Equals(x.Status, StringComparison.OrdinalIgnoreCase))).ToArray();
            
            return specialServiceRequests.Where(x => statuses.Any(s => s.Equals(x.Status, StringComparison.OrdinalIgnoreCase))).ToArray();
        }

        private async Task SaveDataAsync(DataContext context, WorkItem item, GdsSsr[] specialServiceRequests, CancellationToken ct)
        {
            // For work items that are not scheme instances, the cast gives null and SchemeVersion
            // is stored as null.
            var schemeInstance = item as SchemeInstance;

            // LastSeen is the latest Detected among the given SSRs. When none of them has a
            // Detected value, the current UTC time is stored instead.
            var data = new Data
            {
                LastSeen = !specialServiceRequests.Any(x => x.Detected.HasValue)
                    ? DateTime.UtcNow
                    : specialServiceRequests.Max(x => x.Detected ?? DateTime.MinValue),
                SchemeVersion = schemeInstance == null ? (int?)null : (await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false))?.VersionNumber
            };
            // Stored under the work item's GuidId and this condition's Id, the same key that
            // ConditionData.GetDataAsync reads back at the start of CheckBookingSsrsAsync. An SSR
            // without Detected counts as DateTime.MinValue in the maximum, so it never lowers the
            // cutoff.
            var conditionData = new ConditionData(item.GuidId, this.Id, data.ObjectToJson(JsonHelper.CompactSerializerSettings));
            await conditionData.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
