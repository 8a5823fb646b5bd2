/*
 * Records a debug-class history event holding a snapshot of one fare evaluation, and later shows
 * it as a title, plain-text details or HTML details. RecordAsync builds pricing and evaluation
 * visualizers from live booking data. It stores them with the GDS type and a flag read from the
 * context. The display methods read that Data back through GetData. CleanupPersonalDataAsync asks
 * each visualizer in that same Data to drop personal data, then saves the event again.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using DisplayFlags = EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvaluatingActionResultCompacted : HistoryItemBase
    {
        /// <summary>
        /// The same Id and ItemClass go to the base constructor and to every record call, so stored
        /// events and the item that shows them share one identity.
        /// </summary>
        private const int Id = 5500;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemEvaluatingActionResultCompacted()
            : base (Id, ItemClass)
        { }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, DateTime? priceDate, GdsBooking book, GdsPricing pricing, GdsEvaluationResult evaluationResult,
            CancellationToken ct)
        {
            // Both visualizers are awaited in order, pricing first, before FastRecord is called.
            // If either CreateAsync throws or is cancelled, the exception leaves before anything
            // is recorded.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pricing = await PricingVisualizer.CreateAsync(context, book, pricing, ct),
                Result = await EvaluationResultVisualizer.CreateAsync(context, book, evaluationResult, priceDate, ct, true),
                IsGettingReferenceCostContext = context.HasToken("GettingReferenceCost")
            });
        }

        public class Data
        {
            public GdsEnum Gds               { get; set; }
            public PricingVisualizer Pricing { get; set; }
            public EvaluationResultVisualizer Result { get; set; }

            /// <summary>
            /// Serialized under the short key GRV; changing that key would make events already
            /// stored under GRV read back as false.
            /// </summary>
            [JsonProperty("GRV")]
            public bool IsGettingReferenceCostContext { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return "Estimated value"; // Invariant because it never used.

            // The title depends on what the result holds. With values and a priced date, it shows
            // the sum of every value's GrandTotal with the date, so values of 100 and 50 show 150.
            // Values alone show the total, worded as an optional reference cost when the flag is
            // set. A priced date alone shows the date without a total. With neither, only the PCC
            // and country remain.
            if (data.Result?.Values?.Length > 0 && data.Result?.Priced != null)
                return $"The estimated cost on {data.Result.Priced.Value.Date.ToSmartString()} in {data.Pricing.Pcc} ({data.Pricing.CountryCode}) is {data.Result.Values.Sum(v => v.GrandTotal).ToMoneyString()}."; // Invariant because it never used.

            if (data.Result?.Values?.Length > 0)
            {
                if (data.IsGettingReferenceCostContext)
                    return $"The estimated optional reference cost in {data.Pricing.Pcc} ({data.Pricing.CountryCode}) is {data.Result.Values.Sum(v => v.GrandTotal).ToMoneyString()}.";

                return $"The estimated cost in {data.Pricing.Pcc} ({data.Pricing.CountryCode}) is {data.Result.Values.Sum(v => v.GrandTotal).ToMoneyString()}.";
            }

            if (data.Result?.Priced != null)
                return $"The estimated cost in {data.Pricing.Pcc} ({data.Pricing.CountryCode}) on {data.Result.Priced.Value.Date.ToSmartString()}."; // Invariant because it never used.

            if (data.IsGettingReferenceCostContext)
                return $"The estimated optional reference cost in {data.Pricing.Pcc} ({data.Pricing.CountryCode}).";

            return $"The estimated cost in {data.Pricing.Pcc} ({data.Pricing.CountryCode}).";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();

            // Pricing is printed before the result is checked, so the pricing block appears even
            // when the evaluation gave no result.
            data.Pricing.Print(data.Gds, sb);

            sb.AppendLine();

            if (data.Result == null)
            {
                sb.AppendLine("Valuating error.");
                return sb.ToString();
            }

            data.Result.Print(data.Gds, DisplayFlags.Pax | DisplayFlags.Segments | DisplayFlags.Carrier | DisplayFlags.MoneyDetails | DisplayFlags.Total | DisplayFlags.Remark, sb);

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();

            // Unlike the text view, no blank line separates pricing from the result, and the error
            // text goes into its own paragraph.
            data.Pricing.PrintHtml(data.Gds, sb);

            if (data.Result == null)
            {
                sb.Paragraph("Valuating error.");
                return sb.ToString();
            }

            data.Result.PrintHtml(data.Gds, DisplayFlags.Pax | DisplayFlags.Segments | DisplayFlags.Carrier | DisplayFlags.MoneyDetails | DisplayFlags.Total | DisplayFlags.Remark, sb);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Reads historyEvent.Data directly rather than through GetData; any other payload type
            // returns false without saving.
            if (!(historyEvent.Data is Data data))
                return false;

            if (!await data.Pricing.CleanupPersonalDataAsync(context, destroyed, ct))
                return false;

            // Result may be null when the evaluation failed, as in the display methods.
            if (data.Result != null && !await data.Result.CleanupPersonalDataAsync(context, destroyed, ct))
                return false;

            // Saving runs only after every cleanup step reported success; any earlier false
            // returns without reaching this save.
            return await historyEvent.SaveAsync(context, false, ct);
        }
    }
}
