/*
 * Renders a history event, classed as an error, reporting that a reservation was stopped because
 * it was evaluated for an unaccompanied child.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// The Obsolete attribute makes any use of this class raise a compiler warning. The class
	/// defines no Record of its own and only renders events under its Id.
	/// </summary>
	[System.Obsolete]
	public class HistoryItemStartStepUnaccompaniedChildPricedStop : HistoryItemStepBase
	{
		private const int Id = 3149;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepUnaccompaniedChildPricedStop()
			: base(Id, ItemClass)
		{
		}


		public class Data : DataBase
		{
			public string Pnr { get; set; }
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// When Data is missing, the code drops out and the title reads with a double space.
			return "The reservation " + data?.Pnr + " has been evaluated for an unaccompanied child.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			return "Processing is stopped, since PNR with an unaccompanied child is not supported by optimization schemes.";
		}
	}
}
