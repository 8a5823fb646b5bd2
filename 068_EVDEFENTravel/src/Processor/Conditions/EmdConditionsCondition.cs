/*
 * Evaluates a nested EMD filter against the EMDs of a work item and combines the results into one
 * condition result. When the main item is a booking, its EMDs are fetched and the filter runs on
 * each in turn. With ForAllEmds the loop stops at the first failing EMD, otherwise at the first
 * passing one. When the main item is a single EMD, the filter runs once and _emdProcessing is set,
 * which changes how CheckTitle words its text. Validation runs the filter's own check and copies
 * its error here.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "EMD", Order = 8)]
    public class EmdConditionsCondition : Condition
    {
        /// <summary>
        /// Only set to true, when the main item is an EMD, and never reset. From then on CheckTitle
        /// drops its EMD-count suffix and returns null for a single-condition filter.
        /// </summary>
        private bool _emdProcessing;

        /// <summary>
        /// Gives a new instance a filter, so Filter is not null before the setter is used.
        /// </summary>
        public EmdConditionsCondition() : base("Ticket")
        {
            Filter = new EmdFilter();
        }

        public override string DisplayName => GetDisplayName();

        public override string NameOfBlock => "EMD conditions";
        public override string Description => "Container for conditions checking various properties of EMDs. Does not check anything by itself, it only checks nested conditions.";
        /// <summary>
        /// For example, a two-condition Or filter with no item name on a booking, with ForAllEmds
        /// false, gives "At least one of the EMD conditions must be met for at least one EMD".
        /// </summary>
        public override string CheckTitle(string checkItemName)
        {
            var title = new System.Text.StringBuilder();
            if (Filter.Conditions.Count == 1)
            {
                if (_emdProcessing) return null;
                title.Append("EMD condition must be met");
            }
            else
                title.Append(Filter.Operation == LogicOperationEnum.And ? "All EMD conditions must be met" : "At least one of the EMD conditions must be met");

            // A non-blank item name takes precedence over the all-or-any suffix.
            if (!string.IsNullOrWhiteSpace(checkItemName))
                title.Append(" for ").Append(checkItemName);
            else if (!_emdProcessing)
                title.Append(ForAllEmds? " for all EMDs" : " for at least one EMD");
            return title.ToString();
        }

        /// <summary>
        /// Takes the filter's display name at the requested indent and strips its leading tabs, so
        /// this container adds no indentation of its own.
        /// </summary>
        public override string GetDisplayName(int indentLevel = 0)
        {
            return ClearTitle(Filter.GetDisplayName(indentLevel));
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("title")]
        private string ClearTitle(string title)
        {
            if (title == null) return null;
            // Only tab characters are trimmed. Leading spaces stay.
            title = title.TrimStart('\t');
            return title;
        }

        public override bool HasProperties => true;

        /// <summary>
        /// The filter is the only inner condition exposed.
        /// </summary>
        public override IEnumerable<ICondition> InnerConditions => new[] { Filter };

        [Similar]
        public EmdFilter Filter { get; set; }

        [Similar]
        public bool ForAllEmds { get; set; }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
            // The filter error is attached as an inner error only when it is not clear.
            if (!Filter.Error.IsClear)
                Error.AddInnerError(Filter.Error);
        }

        protected sealed override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var mainItem = await item.GetMainItemAsync(context, ct).ConfigureAwait(false);
            if (mainItem is GdsBooking book)
            {
                var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
                // A booking without EMDs records a history entry and fails, whatever ForAllEmds
                // is.
                if (emds.Length == 0)
                {
                    await HistoryItemEmdConditionsNoEmds.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }
                var innerResults = new List<ConditionResultEx>();
                foreach (var emd in emds)
                {
                    var accepted = await Filter.IsAcceptAsync(book.GdsType, emd, context, ct).ConfigureAwait(false);
                    innerResults.Add(accepted);
                    // The name is set after the result is added, but the list holds the same
                    // object, so it still shows the name.
                    accepted.CheckedItemName = emd.EmdNumber;

                    // For example, with ForAllEmds true and EMDs A passing and B failing, this
                    // returns false holding two results, and later EMDs go unchecked.
                    if (ForAllEmds && !accepted.Result)
                        return new ConditionResultEx(this, false, innerResults,
                            LogicOperationEnum.And, null);
                    else if (!ForAllEmds && accepted.Result)
                        return new ConditionResultEx(this, true, innerResults,
                            LogicOperationEnum.Or);
                }

                // Reaching here means that every EMD passed (ForAllEmds) or none passed, so the
                // result equals ForAllEmds.
                return new ConditionResultEx(this, ForAllEmds, innerResults,
                    ForAllEmds ? LogicOperationEnum.And : LogicOperationEnum.Or, null);
            }

            if (mainItem is GdsEmd gdsEmd)
            {
                _emdProcessing = true;
                var accepted = await Filter.IsAcceptAsync(gdsEmd.Gds, gdsEmd, context, ct).ConfigureAwait(false);
                return new ConditionResultEx(this, accepted.Result, new [] { accepted }, null);
            }

            // A main item that is neither a booking nor an EMD always fails.
            return False;
        }
    }
}
