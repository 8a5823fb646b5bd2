/*
 * Records a history entry holding the reservation's current value at a GDS start step, and renders
 * it as a title with a total, as plain-text details and as HTML details. RecordAsync turns each
 * price quote into a PqVisualizer and sorts it into a ticketed or an evaluated list by its runtime
 * type. It then stores both lists through FastRecord under Id 3013 with class Info. The display
 * methods read the payload back with GetData; older entries that carry the obsolete Values array
 * are shown by OldDetails in text and by the base HTML rendering. CleanupPersonalDataAsync walks
 * both visualizer lists and saves the event only when some visualizer reports a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Incidents;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

#pragma warning disable 612

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepCurrentValue : HistoryItemStepBase
    {
        /// <summary>
        /// Passed both to the base constructor and to FastRecord, so recorded events and this
        /// renderer share one identifier.
        /// </summary>
        private const int Id = 3013;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// The JsonProperty attributes fix the stored keys as "T", "E" and "G", so the properties
        /// can be renamed freely, but changing those strings would stop already stored entries from
        /// loading those fields.
        /// </summary>
        public class Data : DataBase
        {
            /// <summary>
            /// RecordAsync never sets this; it is only read back from older entries, and when
            /// present it takes precedence in every display method.
            /// </summary>
            [Obsolete("User Ticketed and Evaluated")]
            public GdsPQ[] Values { get; set; }

            public string Currency { get; set; }

            [JsonProperty("T")] public PqVisualizer[] Ticketed { get; set; }

            [JsonProperty("E")] public PqVisualizer[] Evaluated { get; set; }

            /// <summary>
            /// Entries stored without a "G" key keep this initializer value after deserialization.
            /// </summary>
            [JsonProperty("G")] public GdsEnum Gds { get; set; } = GdsEnum.LimitedGds;
        }

        public HistoryItemStartStepCurrentValue()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// values and book must be non-null, because the loop enumerates values and book.GdsType is
        /// read. Example: one GdsTicketedValue and two other quotes give Ticketed with one element
        /// and Evaluated with two.
        /// </summary>
        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step,
                                             GdsPQ[] values, string currency, GdsBooking book,
                                             CancellationToken ct)
        {
            List<PqVisualizer> ticketed = new List<PqVisualizer>();
            List<PqVisualizer> evaluated = new List<PqVisualizer>();
            foreach (GdsPQ pq in values)
            {
                // Visualizers are awaited one at a time, so each list keeps the input order.
                PqVisualizer v = await PqVisualizer.CreateAsync(context, book, pq, ct);
                // Every quote that is not a GdsTicketedValue, of whatever type, lands in the
                // evaluated list.
                if (pq is GdsTicketedValue)
                    ticketed.Add(v);
                else
                    evaluated.Add(v);
            }

            // Empty lists are stored as null rather than as empty arrays, which the null-tolerant
            // checks in the display and cleanup methods expect.
            Data data = new Data
                        {
                            StepId = step.Id,
                            Currency = currency,
                            Gds = book.GdsType,
                            Ticketed = ticketed.Count == 0 ? null : ticketed.ToArray(),
                            Evaluated = evaluated.Count == 0 ? null : evaluated.ToArray()
                        };
            FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        /// <summary>
        /// When data is null, every branch yields null, so the title ends with an empty amount.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Old entries sum Values; otherwise ticketed plus evaluated are added, and a missing
            // list contributes nothing (MoneyValue's + counts a null side as nothing), so the
            // title shows whichever amount is present.
            MoneyValue total = data?.Values?.Sum(p => p.GrandTotal(context, data.Currency)) ??
                               data?.Ticketed?.Sum(v => v.GetGrandTotal(context, data.Currency)) +
                               data?.Evaluated?.Sum(v => v.GetGrandTotal(context, data.Currency));
            return $"Current reservation value is {total?.ToMoneyString()}";
        }

        /// <summary>
        /// A non-empty legacy Values array short-circuits the method; in that case Ticketed and
        /// Evaluated are not printed.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            if (data.Values?.Length > 0)
            {
                OldDetails(sb, data.Values);
                return sb.ToString();
            }

            // Each visualizer is printed with all display flags at indent 0 and followed by a
            // blank line, tickets first and then evaluations.
            if (data.Ticketed?.Length > 0)
            {
                sb.AppendLine("Tickets:");
                foreach (PqVisualizer pqVisualizer in data.Ticketed)
                {
                    pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0);
                    sb.AppendLine();
                }
            }

            if (data.Evaluated?.Length > 0)
            {
                sb.AppendLine("Evaluated:");
                foreach (PqVisualizer pqVisualizer in data.Evaluated)
                {
                    pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0);
                    sb.AppendLine();
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Splits the legacy array by runtime type; an entry that is neither a GdsTicketedValue nor
        /// a GdsEvaluation is not shown.
        /// </summary>
        private void OldDetails(StringBuilder sb, GdsPQ[] dataValues)
        {
            GdsTicketedValue[] gtv = dataValues.OfType<GdsTicketedValue>().ToArray();
            if (gtv.Length > 0)
            {
                sb.AppendLine("Tickets:");
                foreach (GdsTicketedValue tv in gtv)
                {
                    sb.AppendLine(tv.Display(GdsPQ.DisplayFlags.Brief));
                }
            }

            GdsEvaluation[] gtp = dataValues.OfType<GdsEvaluation>().ToArray();
            if (gtp.Length > 0)
            {
                // A blank line separates the two sections only when both of them are present.
                if (gtv.Length > 0)
                    sb.AppendLine();
                sb.AppendLine("Evaluated:");
                foreach (GdsEvaluation p in gtp)
                {
                    sb.AppendLine(p.Display(GdsPQ.DisplayFlags.Brief));
                }
            }
        }

        /// <summary>
        /// Matches historyEvent.Data directly instead of calling GetData, and returns false when
        /// the payload is not this Data type; the legacy Values array is left untouched.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
                                                                  List<DestroyedPaxData> destroyed,
                                                                  CancellationToken ct)
        {
            if (!(historyEvent.Data is Data data))
                return false;
            bool save = false;
            if (data.Ticketed != null)
            {
                foreach (PqVisualizer visualizer in data.Ticketed)
                {
                    // The non-short-circuit |= still awaits cleanup on every visualizer after one
                    // has already returned true.
                    save |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
                }
            }

            if (data.Evaluated != null)
            {
                foreach (PqVisualizer visualizer in data.Evaluated)
                {
                    save |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
                }
            }

            // Because && short-circuits, SaveAsync runs only when something changed, and the
            // method returns the result of that save.
            return save && (await historyEvent.SaveAsync(context, false, ct));
        }

        /// <summary>
        /// Legacy entries fall back to the base HTML rendering; otherwise H2 headings and HTML-mode
        /// printing are used, with no blank lines between items.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            if (data.Values?.Length > 0)
            {
                return base.ShowHtmlDetails(context, historyEvent);
            }

            if (data.Ticketed?.Length > 0)
            {
                sb.Paragraph("Tickets:", 0, HistoryHtmlStyleEnum.H2);
                foreach (PqVisualizer pqVisualizer in data.Ticketed)
                {
                    pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
                }
            }

            if (data.Evaluated?.Length > 0)
            {
                sb.Paragraph("Evaluated:", 0, HistoryHtmlStyleEnum.H2);
                foreach (PqVisualizer pqVisualizer in data.Evaluated)
                {
                    pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
                }
            }
            return sb.ToString();
        }
    }
}
