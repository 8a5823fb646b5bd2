/*
 * Records an Info history entry, id 3079, for a reservation found to be a group PNR, storing only
 * the step id and the PNR. Record accepts the broader GdsStartStepBase and records without a GDS
 * session.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepGroupBooking: HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public string Pnr { get; set; }

			#endregion
		}

		private const int Id = 3079;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepGroupBooking(): base(Id, ItemClass)
		{ }

		public static HistoryEvent Record(DataContext context, GdsStartStepBase step, GdsBooking book)
		{
			Data data = new Data { StepId = step.Id, Pnr = book.PNR };
			// No session is passed, so the entry carries none, and the created event is returned.
			return Record(context, Id, ItemClass, gdsSession: null, data: data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// If there is no data, the missing PNR is concatenated as an empty string.
			return "The reservation " + data?.Pnr + " is a group PNR.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			// Fixed text that does not depend on stored data.
			return "Processing stopped as group PNRs are not supported by the system.";
		}
	}
}
