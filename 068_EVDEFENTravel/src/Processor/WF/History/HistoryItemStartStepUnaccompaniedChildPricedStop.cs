/*
 * Renders an event stating that a reservation was evaluated for an unaccompanied child and that
 * processing stopped. It declares no recording helper of its own and only supplies the title and a
 * fixed detail text.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	[Obsolete]
	public class HistoryItemStartStepUnaccompaniedChildPricedStop : HistoryItemStepBase
	{
		private const int Id = 3149;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepUnaccompaniedChildPricedStop()
			: base(Id, ItemClass) { }

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// A missing payload leaves the reservation code empty in the title.
			return "The reservation " + data?.Pnr + " has been evaluated for an unaccompanied child.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			return "Processing is stopped, since PNR with an unaccompanied child is not supported by optimization schemes.";
		}

		public class Data : DataBase
		{
			public string Pnr { get; set; }
		}
	}
}
