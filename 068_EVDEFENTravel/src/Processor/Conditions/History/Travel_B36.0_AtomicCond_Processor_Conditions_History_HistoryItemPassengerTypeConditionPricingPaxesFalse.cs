/*
 * Records that a passenger type condition found no match among priced passenger types. Record
 * stores the condition id, a fallback title, and a PassengersVisualizer built from the priced
 * types and the booking passengers. ShowTitle prefixes the resolved title to a fixed verdict. Text
 * and HTML details both print the visualizer under a "Priced passengers" heading. Cleanup is
 * delegated to the visualizer, and the event is saved only if that step reports a change.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Indicates that there are no passengers found with a type that satisfies the condition.
    /// </summary>
    public class HistoryItemPassengerTypeConditionPricingPaxesFalse : HistoryItemConditionBase
    {
        private const int Id = 7129;
        private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)255;

        public HistoryItemPassengerTypeConditionPricingPaxesFalse()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, PassengerTypeCondition condition, GdsPricingPaxType[] selected, GdsPassenger[] passengers)
        {
            // Only conditions that CanFindConditionInScheme cannot locate get a stored title,
            // truncated to 75. Otherwise Title is null and the title is resolved from the scheme
            // when it is shown.
            FastRecord(context,
                Id, ItemClass,
                data: new Data
                {
                    ConditionId = condition.Id,
                    Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
                    Paxes = PassengersVisualizer.Create(selected, passengers)
                });
        }

        public class Data : DataBase
        {
            public PassengersVisualizer Paxes { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without readable data, name is null and interpolates as empty, so the title starts
            // with ": ".
            var name = data?.GetTitle(historyEvent.GetScheme(context), 80);
            return $"{name}: No passengers were found with a type that satisfies the condition.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null)
                return null;
            var sb = new StringBuilder();
            // The heading is written before Print, so it appears above the visualizer output.
            // Print starts at level 0 here.
            sb.AppendLine("Priced passengers");
            data.Paxes.Print(sb, 0);
            return sb.ToString();
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null)
                return null;
            var sb = new StringBuilder();
            // The HTML path writes the heading as a paragraph and prints the visualizer at level 1
            // in HTML mode, one level deeper than the text view.
            HistoryHtmlStringBuilderHelper.Paragraph(sb, "Priced passengers:");
            data.Paxes.Print(sb, 1, true);
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // A payload that is not this Data counts as nothing cleaned, so the method returns
            // false.
            if (historyEvent.Data is not Data data)
                return false;
            var result = false;
            // A null visualizer leaves result false, which skips the save.
            if (data.Paxes != null)
                result = await data.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
            // The event is written back only after the visualizer reports a change, and the save
            // result is returned.
            if (result)
                return await historyEvent.SaveAsync(context, cancellationToken: ct);
            return false;
        }
    }
}
