/*
 * Records and renders the stop caused by an unaccompanied minor in a booking. It stores the step
 * id and the booking's PNR, and shows that PNR in the title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepUnaccompaniedChildStop : HistoryItemStepBase
	{
		private const int Id = 3145;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepUnaccompaniedChildStop()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsStartStepBase step, GdsBooking book, CancellationToken ct = default)
		{
			// No GDS session is passed, so null fills that argument. The step parameter takes the
			// base step type, not a GdsStartStep.
			return RecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id, Pnr = book.PNR }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without data the PNR part is empty, giving "The reservation  has unaccompanied
			// child." with two spaces.
			return "The reservation " + data?.Pnr + " has unaccompanied child.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			// The details text is fixed and does not read the stored data.
			return "Processing is stopped due to the presence of an unaccompanied minor in the reservation, which is not supported by PNR pricing schemes.";
		}

		public class Data : DataBase
		{
			public string Pnr { get; set; }
		}
	}
}
