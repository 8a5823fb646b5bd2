/*
 * Records an Error when a GDS session cannot switch from one PCC to the ticketing PCC. It stores
 * the GDS type, both PCC codes and the session's last command error. The title and short error
 * wrap the codes with the GDS-specific name returned by GdsSession.PccName. Details show only the
 * stored error text.
 */
using Newtonsoft.Json;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail.EmailDescriptor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueTicketCannotSwitchOffice : HistoryItemBase
    {
        private const int Id = 5067;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemIssueTicketCannotSwitchOffice() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// session must not be null, since its GDSType and LastCommandError are read to build the
        /// payload.
        /// </summary>
        public static void Record(DataContext context, GdsSession session, string fromPcc, string toPcc)
        {
            HistoryItemBase.FastRecord(context, Id, WorkHistoryItemClassEnum.Error, session, new Data() { Gds = session.GDSType, FromPcc = fromPcc, ToPcc = toPcc, Error = session.LastCommandError});
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Produces "Change " + the GDS-specific PCC name + " error" for the short error list.
            return "Change " + GdsSession.PccName(data.Gds) + " error";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A generic title is used when the event carries no payload.
            if (data == null) return "Cannot switch to ticketing office.";
            return $"Cannot switch from {GdsSession.PccName(data.Gds)} '{data.FromPcc}' to ticketing {GdsSession.PccName(data.Gds)} '{data.ToPcc}'.";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null for missing data or blank error text, so no details are shown rather
            // than an empty block.
            if(string.IsNullOrWhiteSpace(data?.Error)) return null;
            return data.Error;
        }

        public class Data 
        {
            public GdsEnum Gds { get; set; }
            public string FromPcc { get; set; }
            public string ToPcc { get; set; }
            public string Error { get; set; }
        }
    }
}
