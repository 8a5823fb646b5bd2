/*
 * Matches a booking's or ticket's form-of-payment text against a list of wildcard patterns that
 * users enter as one multi-line string. The Text property splits that string into TextList on line
 * breaks and joins it back with CRLF. An empty or whitespace value leaves the list empty, which
 * OnCheckAsync reports as an error. The booking path and the ticket path both return False for a
 * blank FOP and otherwise hand the text to CheckFop, which returns True on the first pattern that
 * matches.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Allows to check if FOP (form of payment) element is present in the PNR and has a specified value.
    /// </summary>
    [ConditionGroup(Group = "PnrElements", Order = 10)]
    public class HasFopTextCondition : GdsBookingCondition
    {
        public HasFopTextCondition() : base("PNR_Elements", false)
        {
            // Starting with an empty list lets DisplayName read Count and CheckFop iterate before
            // Text is ever assigned.
            TextList = new List<string>();
        }

        /// <summary>
        /// Text which should be present in FOP.
        /// </summary>
        [Display(Name = "Text to be found in FOP field")]
        [Similar]
        public string Text
        {
            // An empty list gives null rather than an empty string; for example, patterns "VI" and
            // "CA" come back as "VI\r\nCA".
            get => TextList is null || TextList.Count == 0 ? null : string.Join("\r\n", TextList);
            // Empty entries are removed, so blank lines between patterns are dropped, and a
            // whitespace-only value becomes an empty list rather than one blank pattern.
            set => TextList = string.IsNullOrWhiteSpace(value)
                    ? new List<string>()
                    : value.Split(StringExtender.MultiLineSplitters, System.StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        List<string> TextList { get; set; }

        /// <inheritdoc />
        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context,
            CheckData checkData,
            CancellationToken ct)
        {
            // The base checks run first, and the missing-text error is added after them.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (TextList is null || TextList.Count == 0)
                Error.AddError("No text to search specified.");
        }

        /// <summary>
        /// The title depends on the pattern count: zero gives a generic label, one shows the
        /// pattern unquoted, and two or more are listed in quotes, separated by commas.
        /// </summary>
        public override string DisplayName => TextList.Count switch
        {
            0 => "Form of Payment",
            1 => $"Booking has FOP like {TextList[0]}",
            _ => $"One of the FOP is like: {string.Join(", ", TextList.Select(t => $"\"{t}\""))}",
        };

        /// <inheritdoc />
        public override string Description => "Allows to check if FOP (form of payment) element is present in the PNR and has a specified value.";

        /// <summary>
        /// Проверяет, соответствует ли заданное значение формы оплаты одному из элементов списка текстов.
        /// </summary>
        /// <param name="fop">Форма оплаты, которую необходимо проверить на совпадение с элементами списка.</param>
        /// <returns>True, если совпадение найдено; в противном случае False.</returns>
        public ConditionResultEx CheckFop(string fop)
        {
            foreach (var textToFind in TextList)
            {
                // The helper gets "_" and "%" as the wildcard characters, and the regex is rebuilt
                // for every pattern on every call.
                var regexPattern = RegexHelper.WildcardToRegexPattern(textToFind, "_", "%");
                // Matching ignores case, and Singleline lets a dot in the generated pattern also
                // match line breaks in multi-line FOP text.
                var regex = new Regex(regexPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // The loop returns on the first hit, so pattern order changes only how many
                // regexes run, not the result.
                if (regex.IsMatch(fop))
                    return True;
            }

            // An empty TextList skips the loop and ends here with False.
            return False;
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item,
            GdsBooking book,
            EVDEFEN.Travel.DataFabric.Gds.GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            var fop = book.FOP;

            // A null or whitespace FOP returns False without testing any pattern.
            return Task.FromResult(string.IsNullOrWhiteSpace(fop) ? False : CheckFop(fop));
        }

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item,
            GdsTicket tkt,
            GdsBooking book,
            EVDEFEN.Travel.DataFabric.Gds.GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // Ticket evaluation reads the ticket's own FOP instead of the booking's, with the same
            // rule for blank text.
            var fop = tkt.FOP;

            return Task.FromResult(string.IsNullOrWhiteSpace(fop) ? False : CheckFop(fop));
        }
    }
}
