/*
 * Records the predicted next-day value of a booking and renders it as text or HTML. RecordAsync
 * turns each GDS price quote into a PqVisualizer, awaiting them one at a time, and stores them
 * with the currency and GDS type. The readers handle two payload shapes: the PqVisualizers array
 * and the obsolete Values array of raw quotes. ShowOldData and the base HTML renderer still
 * display the Values array. CleanupPersonalDataAsync strips passenger data from the stored
 * visualizers and saves the event when something changed.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemTomorrowValue : HistoryItemBase
    {
        private const int Id = 5058;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTomorrowValue()
            : base(Id, ItemClass)
        {
        }

        public static async Task RecordAsync(DataContext context, GdsSession? gdsSession, GdsBooking book, string currency, GdsPQ[]? values, CancellationToken ct = default)
        {
            // Visualizers are created in quote order, so the display order matches the input
            // array.
            List<PqVisualizer>? pqVisualizers = new List<PqVisualizer>();
            if (values != null)
                foreach (var pq in values)
                {
                    pqVisualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
                }

            // A null or empty quote list ends up stored as an empty array, not null.
            if (pqVisualizers.Count == 0) pqVisualizers = null;

            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Currency = currency,
                Gds = book.GdsType,
                PqVisualizers = pqVisualizers?.ToArray() ?? Array.Empty<PqVisualizer>() 
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            MoneyValue? grandTotal;
            // Visualizer totals are used when present; only otherwise are the raw quotes summed,
            // each priced in the stored currency. With neither array present, grandTotal is null
            // and the title ends after "is".
            if (data?.PqVisualizers?.Length > 0)
                grandTotal = data.PqVisualizers.Sum(x => x.GrandTotal);
            else
                // ReSharper disable once MustUseReturnValue
                grandTotal = data?.Values?.Sum(p => p.GrandTotal(context, data.Currency));
            return $"Tomorrow reservation value is {grandTotal?.ToMoneyString(MoneyStyles.CurrencyBefore, 0)}";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();
            // Raw Values take precedence here, the opposite order from ShowTitle. With neither
            // array filled, the result is an empty string.
            if (data.Values is{Length: > 0})
                ShowOldData(data, sb);
            else if (data.PqVisualizers is { Length: > 0 })
            {
                for (var i = 0; i < data.PqVisualizers.Length; i++)
                {
                    // Separators go only between quotes; for example, three visualizers give two
                    // lines of 70 dashes.
                    if (i > 0) sb.AppendLine().Append('-', 70).AppendLine();
                    var saving = data.PqVisualizers[i];
                    saving.Print(data.Gds, GdsPQ.DisplayFlags.All, sb);
                }
            }

            return sb.ToString();
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();
            // Raw Values are left to the base class's HTML rendering instead of the visualizer
            // loop below.
            if (data.Values is {Length: > 0})
                return base.ShowHtmlDetails(context, historyEvent);
            
            if (data.PqVisualizers is { Length: > 0 })
            {
                for (var i = 0; i < data.PqVisualizers.Length; i++)
                {
                    if (i > 0) sb.ParagraphStart().Append('-', 70).ParagraphEnd();
                    var saving = data.PqVisualizers[i];
                    saving.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, isHtml: true);
                }
            }

            return sb.ToString();
        }

        private static void ShowOldData(Data data, StringBuilder sb)
        {
            // Ticketed values are printed before evaluations, each group under its own heading. A
            // blank line separates the two groups only when both exist.
            var tktPq = data.Values.OfType<GdsTicketedValue>().ToArray();
            if (tktPq.Length > 0)
            {
                sb.AppendLine("Tickets:");
                foreach (var v in tktPq)
                {
                    sb.AppendLine(v.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
                }
            }

            var evalPq = data.Values.OfType<GdsEvaluation>().ToArray();
            if (evalPq.Length > 0)
            {
                if (tktPq.Length > 0) sb.AppendLine();
                sb.AppendLine("Evaluated:");
                foreach (var v in evalPq)
                {
                    sb.AppendLine(v.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
                }
            }
        }

        /// <summary>
        /// Removes personal data from every visualizer and saves when any of them reports a change;
        /// old Values data is left untouched.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // An event whose payload is not this Data type returns false and is not saved.
            if (historyEvent.Data is not Data data) return false;

            if (data.PqVisualizers != null)
            {
                // Starting from true when the array is empty means an event with no visualizers is
                // still saved. A null array skips this block and also saves.
                var changed = data.PqVisualizers.Length == 0;
                foreach (var visualizer in data.PqVisualizers)
                {
                    // The |= operator keeps cleaning every visualizer even after one has reported
                    // a change.
                    changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
                }
                if (!changed)
                    return false;
            }

            return await historyEvent.SaveAsync(context, false, ct);
        }

        public class Data
        {
            [Obsolete]
            public GdsPQ[] Values { get; set; }

            public string Currency { get; set; }
            public GdsEnum Gds { get; set; }
            public PqVisualizer[] PqVisualizers { get; set; }
        }
    }
}
