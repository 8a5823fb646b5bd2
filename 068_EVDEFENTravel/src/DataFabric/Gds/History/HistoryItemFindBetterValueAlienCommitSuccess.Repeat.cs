using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Item in history: GDS activity. Commit confirmed for <b>alien</b> PNR.
    /// </summary>
    public class HistoryItemFindBetterValueAlienCommitSuccess : HistoryItemBase
    {
        /// <summary>
        /// Id is stored with each event and must stay unique among history items and unchanged once
        /// events exist.
        /// </summary>
        private const int Id = 4036;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsBusiness;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFindBetterValueAlienCommitSuccess"/> class.
        /// </summary>
        public HistoryItemFindBetterValueAlienCommitSuccess()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history item on the moment in the stack.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session descriptor.</param>
        /// <param name="pcc">Pcc code.</param>
        /// <param name="pqPcc">Pcc of PQ.</param>
        /// <param name="rebooked">Rebooked segments.</param>
        /// <param name="delay">Delay in sec. between commit and creating PQs.</param>
        public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, GdsSegmentRebookList rebooked, int delay)
        {
            // Delay is in seconds, the wait between the commit and creating PQs in PqPcc.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    PqPcc = pqPcc,
                    Rebooked = rebooked,
                    Delay = delay
                });
        }

        /// <summary>
        /// Show the title.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Title to show.</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The null-coalescing operator turns a missing office or country into an empty string;
            // only missing data leaves it null.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.None)} '{data?.Pcc}' ({countryCode}): Rebooking is successfully committed.";
        }

        /// <summary>
        /// Show the details.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Details to show.</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // The PQ office is looked up separately, since PqPcc may differ from Pcc.
            var pqCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            return
                $"Rebook is successfully committed with new classes for following segments:\n{data.Rebooked.ToString(true, true, true, false)}"+
                $"\n\nWaiting {data.Delay} seconds before creating new {GdsSession.PqName(data.Gds)}s in the {data.PqPcc} ({pqCountryCode}).";
        }

        /// <summary>Данные для исторического события.</summary>
        public class Data
        {
            /// <summary>GDS.</summary>
            public GdsEnum Gds { get; set; }

            /// <summary>Pcc код.</summary>
            public string Pcc { get; set; }

            /// <summary>Pcc код в котором будет создаваться PQ.</summary>
            public string PqPcc { get; set; }

            /// <summary>Перебуканные сегменты.</summary>
            public GdsSegmentRebookList Rebooked { get; set; }

            /// <summary>Задержка между комитом и созданием PQ.</summary>
            public int Delay { get; set; }
        }
    }
}
