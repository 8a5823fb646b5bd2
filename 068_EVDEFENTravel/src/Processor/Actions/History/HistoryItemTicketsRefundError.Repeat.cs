/*
 * Records an error-class history entry for a failed ticket refund, holding either the refund
 * entries or an error text. Each Record overload fills only its own field and returns the created
 * event. ShowDetails prints whichever fields are present.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemTicketsRefundError : HistoryItemBase
	{
		private const int Id = 5378;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


		public HistoryItemTicketsRefundError()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public TicketToRefund[]	ToRefund		{ get; set; }

			public string			Error			{ get; set; }
		}


        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, IEnumerable<TicketToRefund> toRefund)
		{
			// ToArray copies the sequence when the entry is recorded, so later changes to the
			// source collection are not stored. A null sequence stays null.
			return Record(context, Id, ItemClass, gdsSession, new Data { ToRefund = toRefund?.ToArray() });
		}


        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string error)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data { Error = error });
		}


        public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			return "Error on Ticket Refund.";
		}


        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;


			var sb = new StringBuilder();

			// The error line comes before the entries. If neither field is set, the result is an
			// empty string rather than null.
			if (!string.IsNullOrWhiteSpace(data.Error))
				sb.AppendLine($"Error: {data.Error}");

			if (data.ToRefund != null)
				HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);

			return sb.ToString();
		}
	}
}
