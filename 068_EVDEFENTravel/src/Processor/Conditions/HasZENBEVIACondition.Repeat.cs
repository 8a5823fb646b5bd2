/*
 * Checks a GDS booking for ZENBEVIA messages, filtered optionally by wildcard keywords that
 * ZENBEVIAText holds one per line. Booking, ticket and EMD evaluations all go to
 * CheckBookingOsisAsync, which reads the booking's message list in each case. That method records
 * the messages to history and, without keywords, passes on any message. With keywords it compiles
 * them and lets FilterByText keep the matching messages, or the non-matching ones in exclude mode.
 * The condition passes when at least one message survives.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Condition that passes when the booking carries ZENBEVIA messages, optionally narrowed to messages
    /// matching (or, with ExcludeText, not matching) wildcard keywords.
    /// </summary>
    [ConditionGroup(Group = "PnrElements", Order = 3)]
    public class HasZENBEVIACondition : GdsBookingCondition
    {
        public HasZENBEVIACondition() : base("PNR_Elements", false)
        {
        }

        /// <summary>
        /// Each line is matched case-insensitively as a wildcard pattern that uses "_" and "%".
        /// </summary>
        [Display(Name = "ZENBEVIA")][Similar]
        public string ZENBEVIAText { get; set; }

        /// <summary>
        /// When true a message survives only if it matches none of the keywords.
        /// </summary>
        [Similar]
        public bool ExcludeText { get; set; }

        /// <summary>
        /// Rebuilt on every read, so each check compiles fresh regexes from the current ZENBEVIAText;
        /// one pattern per non-empty line.
        /// </summary>
        [JsonIgnore]
        private Regex[] ZenbeviaTextRegexes
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ZENBEVIAText)) return Array.Empty<Regex>();
                var strings = ZENBEVIAText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                // Lines go through RegexHelper.WildcardToRegexPattern before compiling; a line of
                // spaces stays, because only empty entries are removed.
                return strings.Select(s => { var internalStatus = s; return new Regex(RegexHelper.WildcardToRegexPattern(internalStatus, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline); }
                ).ToArray();
            }
        }

        public override bool HasProperties => true;

        /// <summary>
        /// Adds no checks of its own, so keyword patterns are not validated before evaluation.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        public override string NameOfBlock => "ZENBEVIA messages";

        public override string DisplayName
        {
            get
            {
                return GetDisplayName();
            }
        }


        public override string Description
        {
            get
            {
                return "Allows to check if the PNR contains ZENBEVIA message with specified type, text and status.";
            }
        }

        /// <summary>
        /// Keywords are mentioned only when ZENBEVIAText is non-blank, as "excluding" or
        /// "including" according to ExcludeText.
        /// </summary>
        private string GetDisplayName()
        {
            var str = "PNR contains ZENBEVIA messages";
            if (string.IsNullOrWhiteSpace(ZENBEVIAText)) return str;
            str += $" {(ExcludeText ? "excluding" : "including")} specific keywords";
            return str;
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return CheckBookingOsisAsync(context, item, book, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return CheckBookingOsisAsync(context, item, book, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return CheckBookingOsisAsync(context, item, book, ct);
        }


        /// <summary>
        /// Shared by booking, ticket and EMD checks; only the booking's ZENBEVIA list is examined.
        /// </summary>
        private async Task<ConditionResultEx> CheckBookingOsisAsync(DataContext context, WorkItem item, GdsBooking book, CancellationToken ct)
        {
            // Reading the property once compiles the patterns a single time for this check.
            var internalZenbeviaTexts = ZenbeviaTextRegexes.ToList();

            // A null list becomes an empty array, so later steps need no null checks.
            string[] zenbeviaMessages = book.ZenbeviaStrings?.ToArray() ?? Array.Empty<string>();

            // Recorded before any early return, so the messages reach history on every path.
            History.HistoryItemHasZenbeviaConditionValues.Record(context, this, zenbeviaMessages);

            // Without keywords the result depends only on whether any ZENBEVIA message exists.
            if (string.IsNullOrWhiteSpace(ZENBEVIAText))
            {
                // Example: blank keywords with messages ["A"] pass; a null or empty list fails.
                return TrueFalse(book.ZenbeviaStrings?.Any() ?? false);
            }

            // An empty or absent ZENBEVIA list fails even in exclude mode, since there is nothing to
            // keep.
            if (zenbeviaMessages.Length==0)
            {
                return False;
            }

            var filtered = zenbeviaMessages;

            if (internalZenbeviaTexts.Count > 0)
            {
                filtered= FilterByText(filtered, internalZenbeviaTexts);
            }

            // Passes when at least one message survives filtering.
            if (filtered.Length == 0) return False;

            return True;
        }

        /// <summary>
        /// Null messages are dropped in both modes. Example with keywords K1 and K2: include mode
        /// keeps a message matching either, exclude mode keeps one matching neither, so if every
        /// message matches some keyword the result is empty and the condition fails.
        /// </summary>
        string [] FilterByText(string [] zenbeviaMessages, List<Regex> zenbeviaRegexes )
        {
            if (zenbeviaRegexes.Count == 0) return zenbeviaMessages;

            if (ExcludeText)
            {
                return zenbeviaMessages.Where(x => x != null && zenbeviaRegexes.All(r => !r.IsMatch(x))).ToArray();

            } else
            {
                return zenbeviaMessages.Where(x => x != null && zenbeviaRegexes.Any(r => r.IsMatch(x))).ToArray();
            }
        }
    }
}
