/*
 * Records an error-class history entry for a failed tax refund and stores the refund entries. The
 * title is fixed, and ShowDetails renders the entries with the shared refund display helper.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Collections.Generic;
using System.Text;
using System.Linq;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemTicketsTaxRefundError : HistoryItemBase
	{
		private const int Id = 5374;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


		public HistoryItemTicketsTaxRefundError()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public TicketToRefund[] ToRefund { get; set; }
		}


        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, IEnumerable<TicketToRefund> toRefund)
		{
			// The sequence is copied to an array at record time, so later changes to the source
			// are not stored. A null sequence stores null, and ShowDetails then returns null
			// rather than an empty text.
			return Record(context, Id, ItemClass, gdsSession, new Data { ToRefund = toRefund?.ToArray() });
		}


        public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			return "Error on Tax Refund.";
		}


        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
			var data = GetData<Data>(historyEvent);

			if (data?.ToRefund == null)
				return null;


			var sb = new StringBuilder();

			if (data.ToRefund != null)
				HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);

			return sb.ToString();
		}
	}
}
