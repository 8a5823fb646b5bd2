/*
 * Records the price quotes found on a booking before processing starts and renders them as a
 * title, text or HTML. RecordAsync turns each GdsFixedPQ into a PqVisualizer and derives a
 * tri-state IsActual from the quote statuses. Each display method branches on whether Fares is
 * null and, if so, falls back to the obsolete Pqs array. Cleanup scrubs each visualizer and saves
 * the event only when something changed or there are no fares.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
    /// <summary>
    /// Show existing PQs in the PNR.
    /// </summary>
    public class HistoryItemShowStartPqs: HistoryItemBase
    {
        private const int Id = 3004;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemShowStartPqs()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        /// <summary>
        /// pqs may be null; that case records no fares and leaves IsActual null.
        /// </summary>
        public static async Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, GdsBooking book, MoneyValue total, GdsFixedPQ[] pqs, CancellationToken ct)
        {
            var pqVisualizers = new List<PqVisualizer>();
            if (pqs != null)
            {
                foreach (var pq in pqs)
                {
                    pqVisualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, useHtml: true).ConfigureAwait(false));
                }
            }

            // An empty list is turned into null here, then the ?? [] below stores an empty array,
            // so newly recorded events always have non-null Fares and a null Fares marks a payload
            // holding only Pqs.
            if (pqVisualizers.Count == 0)
                pqVisualizers = null;

            // All Active gives true, none Active gives false, a mix stays null; an empty array
            // satisfies the first All and becomes true.
            bool? isActual = null;
            if (pqs != null)
            {
                if (pqs.All(x => x.Status == GdsPQStatusEnum.Active))
                    isActual = true;
                else if (pqs.All(x => x.Status != GdsPQStatusEnum.Active))
                    isActual = false;
            }
            await FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                IsActual = isActual,
                Total = total,
                Fares = pqVisualizers?.ToArray() ?? []
            }, ct).ConfigureAwait(false);
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "No data to show saved fares.";

            // A null Fares is the payload that holds only the obsolete Pqs array.
            if (data.Fares == null) // old data
            {
                return ShowTitleOldData(data);
            }

            // Zero fares yields "No " plus the quote name and "s", with no total.
            if (data.Fares.Length == 0)
                return "No " + GdsSession.PqName(data.Gds) + "s";
            var pq = GdsSession.PqName(data.Gds);

            // A null IsActual, from mixed statuses, gets neutral wording without "valid" or
            // "non-valid".
            return data.IsActual switch
            {
                true => $"Total of valid {pq}s before start of processing is {data.Total.ToMoneyString()}:",
                false => $"Total of non-valid {pq}s before start of processing is {data.Total.ToMoneyString()}:",
                _ => $"Total of {pq}s before start of processing is {data.Total.ToMoneyString()}:"
            };
        }

        /// <summary>
        /// Here a null IsActual is read as false, so mixed statuses show as "non-valid".
        /// </summary>
        private static string? ShowTitleOldData(Data data)
        {
            if (data.Pqs == null || data.Pqs.Length == 0)
                return "No " + GdsSession.PqName(data.Gds) + "s";
            var pq = GdsSession.PqName(data.Gds);

            return data.IsActual.GetValueOrDefault() ? $"Total of valid {pq}s before start of processing is {data.Total.ToMoneyString()}:" : $"Total of non-valid {pq}s before start of processing is {data.Total.ToMoneyString()}:";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            if (data.Fares == null) // old data
            {
                return ShowDetailsOldData(context, data);
            }

            return GetDetailsString(data, false);
        }

        private static string GetDetailsString(Data data, bool useHtml)
        {
            var sb = new StringBuilder();
            // In text mode a 70-dash rule is written between fares, so three fares get two rules;
            // HTML output gets none.
            for (var i = 0; i < data.Fares.Length; i++)
            {
                if (!useHtml && i > 0)
                    sb.AppendLine().Append('-', 70).AppendLine();
                var visualizer = data.Fares[i];
                visualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, useHtml);
            }
            return sb.ToString();
        }

        private static string? ShowDetailsOldData(BrivoLio.DataContext context, Data data)
        {
            if (data.Pqs == null || data.Pqs.Length == 0)
                return null;
            // Quotes are separated by a blank line, using CRLF line breaks.
            return string.Join("\r\n\r\n", data.Pqs.Select(x => x.Display(GdsPQ.DisplayFlags.All)));
        }

        public override string? ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            if (data.Fares == null) // old data
            {
                return ShowHtmlDetailsOldData(context, data);
            }

            return GetDetailsString(data, true);
        }

        private static string? ShowHtmlDetailsOldData(BrivoLio.DataContext context, Data data)
        {
            if (data?.Pqs == null || data.Pqs.Length == 0)
                return null;
            // The HTML variant joins quotes with two line breaks.
            return string.Join("<br/><br/>", data.Pqs.Select(x => x.DisplayHtml(GdsPQ.DisplayFlags.All)));
        }

        /// <summary>
        /// Every fare is cleaned; the event is saved when any of them reports a change.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(BrivoLio.DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false when the payload is not this Data type.
            if (historyEvent.Data is not Data data)
                return false;
            if (data.Fares != null)
            {
                // Starting as true makes an empty Fares array still save; |= evaluates every
                // cleanup call, so all fares are scrubbed even after one reports a change.
                var changed = data.Fares.Length == 0;
                foreach (var pqVisualizer in data.Fares)
                {
                    changed |= await pqVisualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                }
                // When Fares is null the loop is skipped and the event is saved without checking
                // for changes.
                if (!changed)
                    return false;
            }
            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike the step payloads, this one does not derive from DataBase and stores no StepId.
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public bool? IsActual { get; set; }
            public MoneyValue Total { get; set; }

            [Obsolete]
            public GdsFixedPQ[]? Pqs { get; set; }
            public PqVisualizer[]? Fares { get; set; }
        }
    }
}
