/*
 * Records and renders a warning that the validating carrier was enforced in place of a previous
 * one when building pricing parameters. RecordAsync first awaits PricingVisualizer.CreateAsync to
 * turn the booking and pricing into a stored visualizer. It then records Data under Id 3200 with
 * the Warning class and no session. The title, plain details and HTML details read the visualizer
 * back. CleanupPersonalDataAsync asks the visualizer to erase passenger data before the event is
 * saved again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.History
{
    public class HistoryItemValidatingCarrierChange : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 3200;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
#pragma warning restore CS0169

        public HistoryItemValidatingCarrierChange()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static async Task RecordAsync(DataContext context, GdsBooking book, string previousCarrier, GdsPricing pricing, CancellationToken ct)
        {
            var data = new Data
            {
                PreviousCarrier = previousCarrier,
                Pricing = await PricingVisualizer.CreateAsync(context, book, pricing, ct).ConfigureAwait(false),
            };

            // Uses the synchronous FastRecord, so the token reaches only CreateAsync and not the
            // write.
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Pricing == null
                ? "Enforce the validating carrier when creating pricing parameters."
                : $"Enforce the validating carrier {data.Pricing.EnforcedCarrier} instead of {data.PreviousCarrier} when creating pricing parameters.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Pricing == null)
                return null;

            var sb = new StringBuilder();
            sb.Append("The validating carrier was changed from ").Append(data.PreviousCarrier).AppendLine(" according to global carrier settings.");
            sb.AppendLine("Created pricing parameters:");
            data.Pricing.Print(sb, 0);

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Pricing == null)
                return null;

            var sb = new StringBuilder();
            // The HTML version wraps the previous carrier in code style inside a paragraph, then
            // lets the visualizer print its own HTML.
            sb
                .ParagraphStart()
                .Append("The validating carrier was changed from ")
                .Text(HistoryHtmlStyleEnum.Code, data.PreviousCarrier)
                .Append(" according to global carrier settings.")
                .ParagraphEnd();
            sb.Line("Created pricing parameters:");
            data.Pricing.PrintHtml(sb, 0);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false, with nothing cleaned, when the event's Data is not this class's Data
            // type.
            if (historyEvent.Data is not Data data)
                return false;

            // Short-circuits: with no visualizer, or when its cleanup reports nothing cleaned, the
            // event is not saved and false is returned. Otherwise the method returns the save's
            // result.
            var cleaned = data.Pricing != null && await data.Pricing.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            return cleaned
                && await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        public class Data
        {
            public PricingVisualizer Pricing { get; set; }

            /// <summary>
            /// Defaults to an empty string rather than null when it is not set.
            /// </summary>
            public string PreviousCarrier { get; set; } = String.Empty;
        }
    }
}
