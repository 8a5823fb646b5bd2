/*
 * Records an info-class history entry saying a refund failed and will be retried, holding the
 * single refund entry concerned. ShowDetails renders that entry with the shared refund display
 * helper.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Text;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemTicketsRefundRestart : HistoryItemBase
	{
		private const int Id = 5377;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemTicketsRefundRestart()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public TicketToRefund ToRefund { get; set; }
		}


        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, TicketToRefund toRefund)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data { ToRefund = toRefund });
		}


        public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			return "Refund error. The system will try again.";
		}


        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
			var data = GetData<Data>(historyEvent);

			if (data?.ToRefund == null)
				return null;


			var sb = new StringBuilder();

			if (data.ToRefund != null)
				HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, new[] { data.ToRefund }, true);

			return sb.ToString();
		}
	}
}
