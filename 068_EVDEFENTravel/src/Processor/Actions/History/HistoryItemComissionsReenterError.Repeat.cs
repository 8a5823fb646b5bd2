/*
 * Records a history event when commission cannot be re-entered. It keeps one error string, built
 * from the GDS result or the session, which ShowDetails returns unchanged.
 */
using System;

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
	public class HistoryItemComissionsReenterError: HistoryItemBase
	{
		public HistoryItemComissionsReenterError():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
			public string Error { get; set; }
		}

		private const int Id = 4091;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public static HistoryEvent Record(DataContext context, GdsSession session, GdsSession.GdsFunctionResult result)
		{
			// When there is at least one warning or error, they are joined with CRLF; for example,
			// ["A","B"] becomes "A\r\nB". A null or empty array falls back to
			// session.LastCommandError.
			return Record(context, Id, ItemClass, session, new Data() { Error = (result.ErrorsAndWarnings != null && result.ErrorsAndWarnings.Length > 0) ? String.Join("\r\n", result.ErrorsAndWarnings) : session.LastCommandError });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot re-enter commission.";
		}

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Null when the event holds no payload.
			return data?.Error;
		}
    }
}
