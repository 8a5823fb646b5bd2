/*
 * Decides whether a GDS booking's SSR alerts satisfy a configured rule, giving True or False from
 * CheckBookingSsrsAsync for booking, ticket and EMD checks alike. The alerts in book.FlxSSRAlerts
 * can first be cut down to those detected after a stored LastSeen time, then narrowed by status,
 * text pattern and type filters in that order. Text patterns come from a named SSR group in GDS
 * common settings, otherwise from SSRText, plus Ticket Time Limit phrases when enabled. With
 * CheckNewOnly set, an evaluation saves a Data record keyed by work item and condition Id, and the
 * next evaluation reads it back, so results depend on earlier runs.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 2)]
    public class HasAlertCondition : GdsBookingCondition
    {
        public HasAlertCondition() : base("PNR_Elements", false)
        {
            // With these defaults SpecifySSRKeywordsAndTypes is off, so CheckBookingSsrsAsync
            // returns True as soon as the booking has any alert that survives the CheckNewOnly
            // cut.
            this.OnlyThisMessagesAndTypes = false;
            this.SpecifySSRKeywordsAndTypes = false;
            this.SSRTypesCombineType = SSRTypesCombineTypeEnum.CombineOr;
            this.UseTTLMessagesFromSettings = false;
            this.SsrGroup = null;
        }

        [Display(Name = "Alert typ")]
        [Similar]
        public string SSRType { get; set; }
        
        [Display(Name = "Keywords or phrases to be found in Alerts")]
        [Similar]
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
        /// Recomputed on every access from SSRType and kept out of JSON; an empty or whitespace
        /// SSRType yields an empty list, which turns type filtering off.
        /// </summary>
        [JsonIgnore]
        private List<string> SSRTypes => string.IsNullOrWhiteSpace(this.SSRType)
            ? []
            : this.SSRType.Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

        [JsonIgnore]
        private Regex[] SsrTextRegexes
        {
            get
            {
                string[] texts;
                // A non-blank SsrGroup takes precedence, and SSRText is then ignored entirely; an
                // unknown or empty group yields no patterns.
                if (!string.IsNullOrWhiteSpace(this.SsrGroup))
                {
                    var ssrTexts = GDSCommonSettings.SsrGroups?[this.SsrGroup];
                    if (ssrTexts?.Any() != true)
                        return [];
                    texts = ssrTexts.ToArray();
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(this.SSRText))
                        return []; 
                    texts = this.SSRText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                }
 
                return texts.Select(s =>
                {
                    // Each line or phrase is turned into a regex via
                    // RegexHelper.WildcardToRegexPattern with "_" and "%" as its wildcard
                    // arguments, and is then matched case-insensitively with Singleline.
                    var pattern = RegexHelper.WildcardToRegexPattern(s, @"_", @"%");
                    return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }).ToArray();
            }
        }

        [Similar]
        public string SsrGroup { get; set; }

        /// <summary>
        /// Stored as compact JSON per work item and condition; LastSeen is the cutoff that the next
        /// CheckNewOnly evaluation compares alert Detected times against.
        /// </summary>
        public class Data
        {
            public DateTime LastSeen { get; set; }
            public int? SchemeVersion { get; set; }
        }

        /// <summary>
        /// Status codes from Statuses are split the same way as SSRTypes; an empty result disables
        /// status filtering.
        /// </summary>
        [JsonIgnore]
        private string[] StatusesArray => string.IsNullOrWhiteSpace(this.Statuses) ? []
            : this.Statuses.Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries);

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Validation flags a condition that asks for specific criteria but gives no text,
            // type, status or group; UseTTLMessagesFromSettings alone does not count toward this
            // check.
            if ((this.SpecifySSRKeywordsAndTypes) && (string.IsNullOrWhiteSpace(this.SSRText) && string.IsNullOrWhiteSpace(this.SSRType) && string.IsNullOrWhiteSpace(this.Statuses) && string.IsNullOrWhiteSpace(this.SsrGroup)))
            {
                base.Error.AddError(GlobalStrings.ConditionError_HasSSR_NotSpecified);
            }
        }
        public override string NameOfBlock => "Alerts";
        public override string DisplayName => this.GetDisplayName();

        private string GetDisplayName()
        {
            // Without specific criteria the text only reflects CheckNewOnly, matching the early
            // True return in CheckBookingSsrsAsync.
            if (!this.SpecifySSRKeywordsAndTypes)
                return this.CheckNewOnly ? $"PNR contains at least one SSR alerts previously unseen by this step" : "PNR contains at least one SSR alerts";

            var result = $"PNR contains alerts";
            if (CheckNewOnly)
                result += " not previously seen by this step";
            if (this.OnlyThisMessagesAndTypes)
                result += $" only";

            if (this.SSRTypes.Count > 0)
            {
                // Example: SSRType giving ["A","B"] with CombineAnd and ExcludeTypes off appends "
                // of type A and B".
                var combineType = this.SSRTypesCombineType == SSRTypesCombineTypeEnum.CombineOr ? " or " : " and ";
                result += this.ExcludeTypes ? " of type other than" : " of type";
                result += $" " + string.Join(combineType, this.SSRTypes);
            }

            // Mirrors SsrTextRegexes: the group wins over SSRText, so the keyword wording is only
            // used when no group is set.
            if (!string.IsNullOrWhiteSpace(this.SsrGroup))
            {
                result += $" {(this.ExcludeText ? "excluding" : "including")} " + this.SsrGroup + " SSR group from GDS common settings";
            }
            else if (this.SSRText.IsEmpty())
            {
                result += !this.UseTTLMessagesFromSettings ? " with any keywords"
                    : $" {(this.ExcludeText ? "excluding" : "including")} keywords from the Ticket Time Limit settings";
            }
            else
            {
                result += $" {(this.ExcludeText ? "excluding" : "including")} specific keywords";

                if (this.UseTTLMessagesFromSettings)
                    result += $" and also keywords from the Ticket Time Limit settings";
            }

            if (this.Statuses.IsNotEmpty())
            {
                result += " and with status codes";
                if (this.ExcludeStatuses)
                    result += " other than";
                // Status codes are upper-cased only for display; matching in FilterByStatuses
                // ignores case anyway.
                string[] statusStrings = this.Statuses.SplitToArray().Select(n => n.ToUpper()).ToArray();
                result += " " + string.Join(" or ", statusStrings);
            }

            return result;
        }

        /// <summary>
        /// The ticket and EMD overloads below evaluate the same booking alerts; the ticket, EMD,
        /// session and restrictions arguments play no part in the result.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return this.CheckBookingSsrsAsync(context, item, book, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return this.CheckBookingSsrsAsync(context, item, book, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return this.CheckBookingSsrsAsync(context, item, book, ct);
        }

        private async Task<ConditionResultEx> CheckBookingSsrsAsync(DataContext context, WorkItem item, GdsBooking book, CancellationToken ct)
        {
            // Copied into a list so that Ticket Time Limit phrases can be appended below; the
            // property builds a new array on each get.
            var internalSsrTexts = this.SsrTextRegexes.ToList();
            var ssrAlerts = book.FlxSSRAlerts;
            EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] specialServiceRequests = ssrAlerts;

            Data lastData = null;
            if (this.CheckNewOnly)
            {
                // Loaded with the same GuidId and Id keys that SaveDataAsync writes; with no
                // stored record, lastData stays null and every alert counts as new.
                var conditionData = await ConditionData.GetDataAsync(context, item.GuidId, this.Id, ct).ConfigureAwait(false);
                lastData = JsonHelper.JsonToObject<Data>(conditionData?.Data, JsonHelper.CompactSerializerSettings);
                if (lastData != null)
                {
                    // Alerts with no Detected time always pass this cut, so they are re-examined
                    // on every run.
                    specialServiceRequests = specialServiceRequests.Where(x => x.Detected == null || x.Detected > lastData.LastSeen)
                        .ToArray();
                }
            }

            History.HistoryItemHasAlertConditionValues.Record(context, this, specialServiceRequests, lastData);

            // When CheckNewOnly is set, even an empty result is saved, which moves LastSeen to the
            // current UTC time.
            if (specialServiceRequests.Length == 0)
            {
                if (this.CheckNewOnly)
                    await this.SaveDataAsync(context, item, specialServiceRequests, ct);
                return this.False;
            }
            
            if (!this.SpecifySSRKeywordsAndTypes)
            {
                if (this.CheckNewOnly)
                    await this.SaveDataAsync(context, item, specialServiceRequests, ct);
                return this.True;
            }

            // TTL phrases are added on top of group or SSRText patterns, so an alert matching
            // either set passes an include filter and must miss both to pass an exclude filter.
            if (this.UseTTLMessagesFromSettings)
            {
                internalSsrTexts.AddRange(GDSCommonSettings.TTLImportantPhrases.Select(s =>
                {
                    var pattern = RegexHelper.WildcardToRegexPattern(s, @"_", @"%");
                    return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }).ToList());
            }

            // Each filter narrows the previous result, so the order is statuses, then text, then
            // types, and filters with no criteria leave the array unchanged.
            var filtered = specialServiceRequests;
            if (this.StatusesArray.Length != 0)
                filtered = this.FilterByStatuses(filtered);

            if (internalSsrTexts.Count > 0)
            {
                filtered = this.FilterByText(filtered, internalSsrTexts);
            }

            if (this.SSRTypes.Count > 0)
            {
                filtered = this.FilterByTypes(filtered);
            }

            // The saved LastSeen covers all candidate alerts, not just those that passed the
            // filters, so alerts that failed here are not re-examined on a later CheckNewOnly run
            // unless they lack a Detected time.
            if (this.CheckNewOnly)
            {
                await this.SaveDataAsync(context, item, specialServiceRequests, ct);
            }

            if (filtered.Length == 0)
                return this.False;

            // OnlyThisMessagesAndTypes requires every candidate alert to pass all filters; for
            // example, 3 new alerts with 2 surviving gives False.
            if (this.OnlyThisMessagesAndTypes && specialServiceRequests.Length > filtered.Length)
                return this.False;
            
            if (this.SSRTypes.Count > 0)
            {
                // CombineAnd needs each listed type present among the survivors, so for types A
                // and B with only A left the result is False; with ExcludeTypes the survivors
                // already hold none of the types, so any survivor gives True.
                return this.SSRTypesCombineType switch
                {
                    SSRTypesCombineTypeEnum.CombineOr => this.True,
                    SSRTypesCombineTypeEnum.CombineAnd => this.TrueFalse(this.ExcludeTypes || this.SSRTypes.All(t => filtered.Any(x => x.SsrTypeCode == t))),
                    _ => throw new ArgumentOutOfRangeException(nameof(this.SSRTypesCombineType), $"Unsupported SSRTypesCombineType {this.SSRTypesCombineType}")
                };
            }
            
            return this.True;
        }

        private EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] FilterByTypes(EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] specialServiceRequests)
        {
            if (this.SSRTypes == null || this.SSRTypes.Count == 0)
                return specialServiceRequests;
            // Type codes are compared with ordinal, case-sensitive string equality; the exclude
            // branch keeps alerts whose code equals none of the listed types.
            if (this.ExcludeTypes)
                return specialServiceRequests.Where(x => this.SSRTypes.All(t => x.SsrTypeCode != t)).ToArray();

            return specialServiceRequests.Where(x => this.SSRTypes.Any(t => x.SsrTypeCode == t)).ToArray();
        }

        private EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] FilterByText(EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] specialServiceRequests, List<Regex> ssrRegexes)
        {
            if (ssrRegexes.Count == 0)
                return specialServiceRequests;
            // When excluding, alerts without text are kept; when including, they are always
            // dropped because there is nothing to match.
            if (this.ExcludeText)
                return specialServiceRequests.Where(x => x.TextString == null || ssrRegexes.All(r => !r.IsMatch(x.TextString))).ToArray();

            return specialServiceRequests.Where(x => x.TextString != null && ssrRegexes.Any(r => r.IsMatch(x.TextString))).ToArray();
        }

        private EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] FilterByStatuses(EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] specialServiceRequests)
        {
            var statuses = this.StatusesArray;
            if (statuses.Length == 0)
                return specialServiceRequests;
            // A null Status equals no listed code, so such alerts are kept when excluding and
            // dropped when including.
            if (this.ExcludeStatuses)
                return specialServiceRequests.Where(x => statuses.All(s => !s.Equals(x.Status, StringComparison.OrdinalIgnoreCase))).ToArray();

            return specialServiceRequests.Where(x => statuses.Any(s => s.Equals(x.Status, StringComparison.OrdinalIgnoreCase)))
                .ToArray();
        }

        private async Task SaveDataAsync(DataContext context, WorkItem item, EVDEFEN.Travel.DataFabric.Gds.GdsSsr[] specialServiceRequests, CancellationToken ct)
        {
            // SchemeVersion is only recorded when the work item is a SchemeInstance; otherwise it
            // is stored as null.
            var schemeInstance = item as SchemeInstance;
            // LastSeen is the latest Detected time among the new alerts, or the current UTC time
            // when none of them has a Detected time.
            var data = new Data
            {
                LastSeen = !specialServiceRequests.Any(x => x.Detected != null) ? DateTime.UtcNow : specialServiceRequests.Max(x => x.Detected ?? DateTime.MinValue), 
                SchemeVersion = schemeInstance == null ? null : (await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false))?.VersionNumber
            };
            // The record is keyed by the work item's GuidId and this condition's Id, the same pair
            // CheckBookingSsrsAsync reads before filtering.
            var conditionData = new ConditionData(item.GuidId, this.Id, JsonHelper.ObjectToJson(data, JsonHelper.CompactSerializerSettings));
            await conditionData.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
