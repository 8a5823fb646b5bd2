/*
 * Records the price quotes a booking held before processing started as an Info history event, and
 * later renders that event as a title, plain-text details or HTML details. RecordAsync turns each
 * GdsFixedPQ into a PqVisualizer and works out whether all, none or only some quotes were active.
 * It then stores the result in a Data object through FastRecord. The display methods read that
 * Data back with GetData and branch on Fares: a null Fares sends them to the OldData helpers,
 * which render the obsolete Pqs array instead. CleanupPersonalDataAsync walks the stored
 * visualizers and saves the event only when every one of them succeeds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemShowStartPqs: HistoryItemBase
    {
        /// <summary>
        /// The same constant goes to the base constructor and to FastRecord, so the code written
        /// into each event equals the one this item is built with.
        /// </summary>
        private const int Id = 3004;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemShowStartPqs()
            : base(Id, ItemClass)
        {
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, MoneyValue total, GdsFixedPQ[] pqs, CancellationToken ct)
        {
            // Visualizers are created one at a time, each awaited before the next, so the list
            // keeps the order of pqs.
            List<PqVisualizer> pqVisualizers = new List<PqVisualizer>();
            if (pqs != null)
            {
                foreach (var pq in pqs)
                {
                    pqVisualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
                }
            }
            // An empty list becomes null here, but the Data initializer below turns null back into
            // an empty array, so Fares is never null in events this method writes; that is what
            // lets the display methods treat a null Fares as a record carrying only Pqs.
            if (pqVisualizers.Count == 0)
                pqVisualizers = null;

            // Three-way flag: true when every quote is Active, false when none is, null when the
            // statuses are mixed or pqs is null. Example: Active, Active, Active gives true;
            // Active plus one other status gives null. An empty array gives true, because All
            // holds on no elements.
            bool? isActual = null;
            if (pqs != null)
            {
                if (pqs.All(x => x.Status == GdsPQStatusEnum.Active))
                    isActual = true;
                else if (pqs.All(x => x.Status != GdsPQStatusEnum.Active))
                    isActual = false;
            }

            // Only the visualizers are stored; the obsolete Pqs property is left unset.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                IsActual = isActual,
                Total = total,
                Fares = pqVisualizers?.ToArray() ?? new PqVisualizer[]{}
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return "No data to show saved fares.";
            
            // A null Fares only occurs in records that hold the obsolete Pqs array instead.
            if (data.Fares == null)
                return ShowTitleOldData(data);
            
            if (data.Fares.Length == 0)
                return "No " + GdsSession.PqName(data.Gds) + "s";

            // The quote name gets a plural "s" only for two or more fares; a single fare keeps the
            // bare name.
            var fareType = data.Fares.Length > 1 ? 
                GdsSession.PqName(data.Gds) + "s" : GdsSession.PqName(data.Gds);
            
            // A null IsActual (mixed statuses) drops the actual/non-actual qualifier from the
            // title entirely.
            return 
                data.IsActual switch
                {
                    true => $"Total of actual {fareType} before start of processing is {data.Total.ToMoneyString()}:",
                    false => $"Total of non-actual {fareType} before start of processing is {data.Total.ToMoneyString()}:",
                    _ => $"Total of {fareType} before start of processing is {data.Total.ToMoneyString()}:",
                };
        }

        /// <summary>
        /// Unlike ShowTitle, a null IsActual here falls into the non-actual wording, because only
        /// true selects the actual text.
        /// </summary>
        private static string ShowTitleOldData(Data data)
        {
            if (data.Pqs == null || data.Pqs.Length == 0)
                return "No " + GdsSession.PqName(data.Gds) + "s";

            var pqType = data.Pqs?.Length > 1 ? GdsSession.PqName(data.Gds) + "s" : GdsSession.PqName(data.Gds);

            return data.IsActual == true ?
                $"Total of actual {pqType} before start of processing is {data.Total.ToMoneyString()}:" :
                $"Total of non-actual {pqType} before start of processing is {data.Total.ToMoneyString()}:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            if (data.Fares == null)
                return ShowDetailsOldData(context, data);
            
            return GetDetailsString(data, false);
        }

        /// <summary>
        /// Callers check that Fares is not null before calling. In plain text, a line of 70 dashes
        /// on its own line goes before every entry except the first; in HTML no separator is added.
        /// Every entry is printed with all display flags.
        /// </summary>
        private static string GetDetailsString(Data data, bool useHtml)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < data.Fares.Length; i++)
            {
                if (!useHtml && i > 0)
                    sb.AppendLine().Append('-', 70).AppendLine();
                var pq = data.Fares[i];
                pq.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, useHtml);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each obsolete quote is rendered with all display flags, and the results are separated by
        /// an empty line (two CRLF pairs); a null or empty Pqs gives null.
        /// </summary>
        private static string ShowDetailsOldData(DataContext context, Data data)
        {
            if (data.Pqs == null || data.Pqs.Length == 0)
                return null;

            return string.Join("\r\n\r\n", data.Pqs.Select(x => x.Display(GdsPQ.DisplayFlags.All)));
        }
        
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            if (data.Fares == null)
                return ShowHtmlDetailsOldData(context, data);
            
            return GetDetailsString(data, true);
        }

        /// <summary>
        /// HTML counterpart of ShowDetailsOldData, separating the quotes with two br tags.
        /// </summary>
        private static string ShowHtmlDetailsOldData(DataContext context, Data data)
        {
            if (data?.Pqs == null || data.Pqs.Length == 0)
                return null;

            return string.Join("<br/><br/>", data.Pqs.Select(x => x.DisplayHtml(GdsPQ.DisplayFlags.All)));
        }

        /// <summary>
        /// Reads historyEvent.Data directly rather than through GetData. Returns false without
        /// saving when that Data is not this type's Data or when any visualizer reports failure;
        /// the loop stops at the first failure, so later visualizers are not touched. A null Fares
        /// skips the loop and the event is saved directly.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (historyEvent.Data is not Data data)
                return false;
            
            if (data.Fares is not null)
            {
                foreach (var visualizer in data.Fares)
                {
                    if (!await visualizer.CleanupPersonalDataAsync(context, destroyed, ct))
                        return false;
                }
            }

            return await historyEvent.SaveAsync(context, false, ct);
        }
        
        /// <summary>
        /// Payload stored with the event and read back by GetData in every display method.
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }
            
            /// <summary>
            /// True, false or null as computed in RecordAsync; null means mixed statuses or no
            /// quotes array.
            /// </summary>
            public bool? IsActual { get; set; }
            public MoneyValue Total { get; set; }
            
            /// <summary>
            /// Read only by the OldData helpers, which handle records whose Fares is null.
            /// </summary>
            [System.Obsolete]
            public GdsFixedPQ[] Pqs { get; set; }

            public PqVisualizer[] Fares { get; set; }
        }
    }
}
