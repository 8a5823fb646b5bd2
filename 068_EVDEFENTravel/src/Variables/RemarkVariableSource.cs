/*
 * Turns a GDS booking's remarks into a string array. It picks a regex for the booking's GDS type,
 * keeps the remarks that match, and takes from each the named "value" group, the only capturing
 * group, or the whole remark, dropping duplicates. MultilineRemarkPart can then narrow the result
 * to the first or last value. ReplaceTemplates rewrites every value in sequence. The
 * human-readable forms join the values with the output type's line delimiter, and OnCheckAsync
 * reports blank expressions and GDS types that have none.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.Translate;
using BrivoLio.Variables;
using BrivoLio.TextTemplates;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.History;
using System.Runtime.Serialization;
using Serilog;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Variables
{
    /// <summary>
    /// Extracts remarks from GDS. Applies regular expression by GDS type.
    /// </summary>
    public class RemarkVariableSource : VariableSourceBase<GdsBooking, string[]>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RemarkVariableSource()
            : base("Booking remark", true)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="gdsExpressions">Regular expressions parts.</param>
        /// <param name="multilineRemarkPart">Part of multiline remark - first or last one.</param>
        /// <param name="replaceTemplates">Template purification.</param>
        public RemarkVariableSource(Dictionary<GdsEnum, string> gdsExpressions, MultilineRemarkPartEnum multilineRemarkPart,
            Dictionary<string, string>? replaceTemplates = null)
            : this()
        {
            GdsExpressions = gdsExpressions;
            MultilineRemarkPart = multilineRemarkPart;
            // A null argument becomes an empty dictionary, so ReplaceIfNeed returns values
            // unchanged instead of needing a separate null path.
            ReplaceTemplates = replaceTemplates ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Regular expression by gds type.
        /// </summary>
        [DataMember]
        public Dictionary<GdsEnum, string> GdsExpressions { get; set; }

        /// <summary>
        /// Part of multiline remark - first or last one.
        /// </summary>
        [DataMember]
        public MultilineRemarkPartEnum MultilineRemarkPart { get; set; }

        /// <summary>
        /// Template purification.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ReplaceTemplates { get; set; }

        /// <inheritdoc />
        public override VariableScope AllowedVariableScope =>
            VariableScope.Session | VariableScope.Order | VariableScope.ProcessStep | VariableScope.OrderService;

        /// <inheritdoc />
        protected override async Task<string[]?> OnGetValueAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (book == null)
                return null;

            // Null means the booking's GDS type has no entry or its expression is blank; either
            // case is logged and yields null rather than an empty array.
            var regex = await BuildRegexAsync(context, book, ct).ConfigureAwait(false);
            if (regex == null)
            {
                Log.ForContext<RemarkVariableSource>().Warning("Not found remark regex for booking {Pnr}", book.PNR);

                return null;
            }

            // Null AllRemarks is treated as no remarks, so the result is then an empty array, not
            // null.
            var remarks = (book.AllRemarks ?? Array.Empty<GdsRemark>())
                            .Where(r => regex.IsMatch(r.Text))
                            .Select(remark =>
                            {
                                // The regex is run a second time to get the groups, and only the
                                // first match within the remark text is used.
                                var m = regex.Match(remark.Text);

                                // A group named "value" takes priority over any positional group.
                                if (m.Groups["value"].Success)
                                    return m.Groups["value"].Value;

                                // A count of two means group 0 plus exactly one capturing group;
                                // for example, pattern "FOP-(\w+)" on "FOP-CASH" yields "CASH".
                                if (m.Groups.Count == 2 && m.Groups[1].Success)
                                    return m.Groups[1].Value;

                                return remark.ToString();
                            })
                            .Distinct();


            // Distinct keeps first-occurrence order, so this is the earliest distinct value; no
            // match gives an empty array.
            if (MultilineRemarkPart == MultilineRemarkPartEnum.FirstOne)
                return ReplaceIfNeed(remarks.Take(1).ToArray());

            // Reversing the distinct sequence makes Take(1) return the last distinct value.
            if (MultilineRemarkPart == MultilineRemarkPartEnum.LastOne)
                return ReplaceIfNeed(remarks.Reverse().Take(1).ToArray());

            return ReplaceIfNeed(remarks.ToArray());
        }
        
        private string[] ReplaceIfNeed(string[] values)
        {
            // With no templates, the same array instance is returned.
            if (ReplaceTemplates == null || !ReplaceTemplates.Any())
                return values;

            var replacedList = new List<string>();

            foreach (var value in values)
            {
                var purifiedValue = value;

                // Each key is a pattern and each value is inserted literally, because a match
                // evaluator bypasses substitutions like $1. Templates are applied in dictionary
                // order, so later patterns see the output of earlier ones.
                foreach (var regEx in ReplaceTemplates)
                    purifiedValue = Regex.Replace(purifiedValue, regEx.Key, match => regEx.Value);

                replacedList.Add(purifiedValue);
            }

            return replacedList.ToArray();
        }

        /// <inheritdoc />
        protected override string? OnToHumanString(DataContext context, GdsBooking? book, OutputTypeEnum outType = OutputTypeEnum.Html)
        {
            var values = base.GetValue(context, book, false);
            if (values == null) return null;

            // The delimiter depends on outType, so HTML and plain output can separate remarks
            // differently.
            return string.Join($"{GetLineDelimiter(outType)}", values);
        }

        /// <inheritdoc />
        protected override async Task<string?> OnToHumanStringAsync(DataContext context, GdsBooking book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html)
        {
            var ret = await base.GetValueAsync(context, book, ct, false).ConfigureAwait(false);
            if (ret == null) return null;

            return string.Join($"{GetLineDelimiter(outType)}", ret);
        }

        /// <inheritdoc />
        [JsonIgnore]
        public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.OnRead;

        /// <inheritdoc />
        public override Task OnCheckAsync(DataContext context, CancellationToken ct)
        {
            // Blank expressions are errors, while missing GDS types below are only warnings.
            if (GdsExpressions.Any(x => string.IsNullOrWhiteSpace(x.Value)))
            {
                Error.AddError("Regular expression can't be empty");
            }

            if (GdsBackendBase.PossibleGdsTypes.Any(x => GdsExpressions.Keys.All(y => y != x)))
            {
                // The message lists every type in PossibleGdsTypes that has no key in
                // GdsExpressions.
                Error.AddWarning($"For best results, regular expression have to be filled for all using GDS. Not entered for: ({(string.Join(", ", GdsBackendBase.PossibleGdsTypes.Where(x => GdsExpressions.Keys.All(y => y != x)).Select(x => x.ToString())))})");
            }
            return Task.CompletedTask;
        }

        private async Task<Regex?> BuildRegexAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            string? regExStr;

            // A GDS type without a key gets no regex; the Sabre fallback below applies only to
            // keys whose value is null.
            if (!GdsExpressions.TryGetValue(book.GdsType, out regExStr))
                return null;

            // This indexer requires a Sabre entry to exist whenever another type maps to null.
            if (regExStr == null)
                regExStr = GdsExpressions[GdsEnum.Sabre];

            // A blank expression is recorded in history only when a history session exists; either
            // way no regex is built.
            if (string.IsNullOrWhiteSpace(regExStr) && context.HistorySession != null)
                await HistoryItemVariableSourceWarning.RecordAsync(context, this, $"Regular expression for {book.GdsType.ToString()} is empty", ct).ConfigureAwait(false);

            // A new Regex without options is compiled on every value read.
            return string.IsNullOrWhiteSpace(regExStr) ? null : new Regex(regExStr);
        }

        /// <inheritdoc />
        public override bool IsEmpty => GdsExpressions.All(x => string.IsNullOrWhiteSpace(x.Value));
    }
}
