/*
 * Records an error history event when commission cannot be cleared, keeping the session's last
 * command error as text for the details view.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;
using BelbeRix.HtmlHistory;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemClearCommissionError: HistoryItemBase
	{
		public HistoryItemClearCommissionError():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
			public string Error { get; set; }
		}

		private const int Id = 5087;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public static HistoryEvent Record(DataContext context, GdsSession session)
		{
			// The error is read from the session when the event is recorded, so the details show
			// the text from that moment.
			return Record(context, Id, ItemClass, session, new Data() { Error = session.LastCommandError });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot clear commission.";
		}

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// The stored error is returned as-is; without a payload the details are null.
			return data?.Error;
		}
    }
}
