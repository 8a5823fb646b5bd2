/*
 * Records and renders an info history event for an even exchange whose pricing session failed,
 * storing the office ID, GDS type, error text and planned exchanges. Unlike the office error
 * event, Record takes the GDS type and office as arguments and passes no session to FastRecord.
 */
using System.Text;
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvenExchangePricingSessionError : HistoryItemBase
    {
        private const int Id = 5367;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


        public HistoryItemEvenExchangePricingSessionError() : base(Id, ItemClass) { }

        public static void Record(DataContext context, string officeId, GdsEnum gds, string error
                                , TicketForExchange[] ticketsForExchange) =>
            FastRecord(context, Id, ItemClass, null, new Data
            {
                Gds = gds,
                Office = officeId,
                ToExchange = ticketsForExchange,
                Error = error
            });

        /// <summary>
        /// Returns the same titles as the office error event: a fixed message when no office ID was
        /// stored, and otherwise the quoted ID with the PCC name for the GDS type.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Office == null)
                return "No office info for even exchange.";
            return $"\"{data.Office}\" {GdsSession.PccName(data.Gds)} is non-operational.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The details need the planned exchanges; when they are null, no details are shown.
            if (data?.ToExchange == null)
                return null;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("The following Even Exchange was planned:");
            HistoryItemEvenExchangeToExchange.DisplayTicketForExchange(sb, data.ToExchange);

            return sb.ToString();
        }

        #region Public classes

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Office { get; set; }
            public string Error { get; set; }
            public TicketForExchange[] ToExchange { get; set; }
        }



        #endregion
    }
}
