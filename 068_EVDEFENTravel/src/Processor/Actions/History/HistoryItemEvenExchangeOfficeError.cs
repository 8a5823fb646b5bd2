/*
 * Records and renders an info history event for an even exchange that could not proceed because of
 * the office. It stores the GDS type, the office ID and the planned exchanges. The title names the
 * office and the details list the planned exchanges. Record and RecordAsync build the same
 * payload, and the async form passes the cancellation token on.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvenExchangeOfficeError : HistoryItemBase
    {
        private const int Id = 5111;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


        public HistoryItemEvenExchangeOfficeError() : base(Id, ItemClass) { }

        /// <summary>
        /// gdsSession must not be null because its GDSType is read. A null office only leaves
        /// Office null, which later switches the title to its fallback text.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsOfficeInfo office
                                , TicketForExchange[] ticketsForExchange) =>
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Office = office?.OfficeId,
                ToExchange = ticketsForExchange
            });

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsOfficeInfo office
                                , TicketForExchange[] ticketsForExchange, CancellationToken ct = default) =>
            FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Office = office?.OfficeId,
                ToExchange = ticketsForExchange
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Without an office ID the title falls back to a fixed message. Otherwise it quotes
            // the ID, followed by the name GdsSession.PccName gives for the stored GDS type.
            if (data?.Office == null)
                return "No office info for even exchange.";
            return $"\"{data.Office}\" {GdsSession.PccName(data.Gds)} is non-operational.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.ToExchange == null)
                return null;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("The following Even Exchange was planned:");
            // Planned exchanges are printed by the shared helper on
            // HistoryItemEvenExchangeToExchange, so they read the same as in that event.
            HistoryItemEvenExchangeToExchange.DisplayTicketForExchange(sb, data.ToExchange);

            return sb.ToString();
        }

        #region Public classes

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Office { get; set; }
            public TicketForExchange [] ToExchange { get; set; }
        }



        #endregion
    }
}
