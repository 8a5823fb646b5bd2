/*
 * Records that a passenger type condition matched among priced passenger types. Record stores the
 * condition id, an optional fallback title, and a PassengersVisualizer built from the selected
 * pricing types and the booking passengers. ShowTitle joins the resolved title with a fixed
 * verdict. Both detail views print the visualizer under a "Selected passengers" heading.
 * Personal-data cleanup runs inside the visualizer, and the event is saved only when that step
 * reports a change.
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
    /// Indicates that there are passengers with a type that satisfies the condition.
    /// </summary>
    public class HistoryItemPassengerTypeConditionPricingPaxesTrue : HistoryItemConditionBase
    {
        private const int Id = 7128;
        private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)255;

        public HistoryItemPassengerTypeConditionPricingPaxesTrue()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, PassengerTypeCondition condition, GdsPricingPaxType[] selected, GdsPassenger[] passengers)
        {
            // Title is filled with the display name, truncated to 75, only when
            // CanFindConditionInScheme returns false. A null Title leaves the name to be resolved
            // from the scheme through GetTitle when the title is displayed.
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
            // If GetData returns null, name stays null and the interpolation renders it as empty,
            // giving a title that begins with ": ".
            var name = data?.GetTitle(historyEvent.GetScheme(context), 80);
            return $"{name}: Passengers with a type that satisfies the condition were found.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null)
                return null;
            var sb = new StringBuilder();
            // Text output puts the heading on its own line, then prints the visualizer at level 0.
            sb.AppendLine("Selected passengers");
            data.Paxes.Print(sb, 0);
            return sb.ToString();
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null)
                return null;
            var sb = new StringBuilder();
            // In HTML, the heading becomes a paragraph and the visualizer is printed in HTML mode
            // one level deeper (1), so it sits under that paragraph.
            HistoryHtmlStringBuilderHelper.Paragraph(sb, "Selected passengers:");
            data.Paxes.Print(sb, 1, true);
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Events whose payload is not this Data report false and are left unsaved.
            if (historyEvent.Data is not Data data)
                return false;
            var result = false;
            // Without a visualizer there is nothing to clean, so result stays false and the save
            // is skipped.
            if (data.Paxes != null)
                result = await data.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
            // Saving happens only on a reported change, and the method then returns what SaveAsync
            // returns.
            if (result)
                return await historyEvent.SaveAsync(context, cancellationToken: ct);
            return false;
        }
    }
}
