/*
 * Records and renders a history event for a reservation that was rebooked to another class but
 * whose follow-up record could not be created. The LastTry flag decides the outcome: RecordAsync
 * stores the event as Trace when it is set, and Record stores it as Warning. ShowDetails and
 * ShowHtmlDetails also branch on LastTry. On the last try they add "ATTENTION!" and leave out the
 * line that says the search keeps going in another office. The HTML form also marks that first
 * line with the Error style.
 */
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using BelbeRix.HtmlHistory;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FF9
    /// </summary>
    public class HistoryItemFindBetterValueFilterBlockAlien : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 0x0FF9;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            /// <summary>
            /// Stored so that both display methods can choose between the final-attempt wording and
            /// the keep-trying wording.
            /// </summary>
            public bool LastTry { get; set; }
        }

        public HistoryItemFindBetterValueFilterBlockAlien() : base(Id, ItemClass)
        { }

        public static Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, bool lastTry,
            System.Threading.CancellationToken ct = default)
        {
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, LastTry = lastTry };
            // The item class depends on lastTry: Trace for the final attempt, otherwise the Info
            // class in ItemClass.
            return RecordAsync(context, Id, lastTry ? BrivoLio.History.WorkHistoryItemClassEnum.Trace : ItemClass, gdsSession, d, ct);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Without data only the generic sentence is returned.
            if (d == null)
                return "All fare evaluations were rejected by the filter.";
            string country = GdsOfficeInfo.GetOfficeInfo(context, d.Gds, d.Pcc)?.GetCountryCode(context);
            // The country part is shown only for a non-blank code, for example " (IT)".
            string countryPart = string.IsNullOrWhiteSpace(country) ? "" : " (" + country + ")";
            return $"{GdsSession.PccName(d.Gds)} '{d.Pcc}'{countryPart}: All fare evaluations were rejected by the filter.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            var sb = new StringBuilder();
            // The prefix and the second line are mutually exclusive: LastTry adds "ATTENTION! ",
            // and otherwise the keep-trying line is appended.
            if (d.LastTry)
                sb.Append("ATTENTION! ");
            sb.Append("Reservation was rebooked to another reservation class but ").Append(GdsSession.PqName(d.Gds)).AppendLine(" could not be created.");
            if (!d.LastTry)
                sb.Append("Keep trying to create new ").Append(GdsSession.PqName(d.Gds)).Append(" in another ").Append(GdsSession.PccName(d.Gds)).AppendLine(".");
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            var sb = new StringBuilder();
            // The first line gets the Error style only on the last try; 0 is passed otherwise.
            HistoryHtmlStringBuilderHelper.LineStart(sb, 0, d.LastTry ? HistoryHtmlStyleEnum.Error : 0);
            if (d.LastTry)
                sb.Append("ATTENTION! ");
            sb.Append("Reservation was rebooked to another reservation class but ").Append(GdsSession.PqName(d.Gds)).Append(" could not be created.");
            HistoryHtmlStringBuilderHelper.LineEnd(sb);
            // LineStart returns the builder, so the keep-trying sentence is chained onto it and
            // closed by LineEnd in one expression.
            if (!d.LastTry)
                HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(sb).
                    Append("Keep trying to create new ").Append(GdsSession.PqName(d.Gds)).Append(" in another ").Append(GdsSession.PccName(d.Gds)).Append('.'));
            return sb.ToString();
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, bool lastTry)
        {
            // The synchronous path uses Warning for the final attempt, while RecordAsync uses
            // Trace.
            return Record(context, Id, lastTry ? WorkHistoryItemClassEnum.Warning : ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, LastTry = lastTry });
        }
    }
}
