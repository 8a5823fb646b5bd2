/*
 * Records and displays a history entry for a passenger-type condition on pricing that found no
 * matching passenger type. RecordAsync builds a PassengersVisualizer from the pricing pax types
 * and the booking passengers, and stores it with the condition id and, only when the scheme lacks
 * the condition, a shortened display name. ShowTitle joins the GetTitle header with a fixed
 * failure message. ShowDetails and ShowHtmlDetails both print the visualizer under a "Priced
 * passengers" heading. CleanupPersonalDataAsync hands scrubbing to the visualizer and saves only
 * when it reports a change.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions.History;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemPassengerTypeConditionPricingPaxesFalse : HistoryItemConditionBase
    {
        #region Constants

        private const int Id = 7129; // ##RECORD_ID
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        #endregion

        #region Constructor

        public HistoryItemPassengerTypeConditionPricingPaxesFalse()
            : base(Id, ItemClass)
        {
        }

        #region RecordAsync(...)

        /// <summary>
        /// Record history
        /// </summary>
        public static Task RecordAsync(DataContext context, PassengerTypeCondition condition,
            GdsPricingPaxType[] selected,
            GdsPassenger[] passengers,
            CancellationToken ct)
        {
            var data = new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, expandIfSingleWord: true),
                Paxes = PassengersVisualizer.Create(selected, passengers)
            };
            return FastRecordAsync(context, Id, ItemClass, gdsSession: null, data: data, ct);
        }

        #endregion

        #endregion

        #region Show Info properties

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null header from unreadable data interpolates as empty, leaving the title starting
            // with ": ".
            var header = data?.GetTitle(historyEvent.GetScheme(context));
            return $"{header}: No passengers were found with a type that satisfies the condition.";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null when there is no data or no visualizer; the HTML variant below applies the same
            // guard.
            if (data?.Paxes == null) return null;

            var sb = new StringBuilder();
            sb.AppendLine("Priced passengers");
            data.Paxes.Print(sb);

            return sb.ToString();

        }
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null) return null;

            var sb = new StringBuilder();
            // The heading is written through the HTML helper rather than AppendLine, and the
            // visualizer is then printed with the html flag set.
            HistoryHtmlStringBuilderHelper.Paragraph(sb, "Priced passengers:");
            data.Paxes.Print(sb, 1, html: true);

            return sb.ToString();
        }

        public async override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Only a payload of this Data type is cleaned; anything else returns false without
            // saving.
            if (!(historyEvent.Data is Data data)) return false;

            bool result = false;
            if (data.Paxes != null)
                result = await data.Paxes.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            // SaveAsync runs only after a reported change, and its outcome is the method's result.
            if (result) return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);

            return false;
        }

        #endregion

        #region Data - class

        public class Data : HistoryItemConditionBase.DataBase
        {
            public PassengersVisualizer Paxes { get; set; }
        }

        #endregion
    }
}
