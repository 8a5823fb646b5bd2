/*
 * Records and renders a history event, classed as an error, for a start step that stops because
 * the booking has an unaccompanied minor. Record stores the step id and the booking's PNR, and
 * ShowTitle places that code in the message.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;


namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepUnaccompaniedChildStop : HistoryItemStepBase
	{
		private const int Id = 3145;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepUnaccompaniedChildStop()
			: base(Id, ItemClass)
		{
		}


		public class Data : DataBase
		{
			public string Pnr { get; set; }
		}


		public static HistoryEvent Record(DataContext context, GdsStartStepBase step, GdsBooking book)
		{
			// No GDS session is passed here; the event is built from the step and the booking
			// only.
			return Record(context, Id, ItemClass, null,
				new Data
				{
					StepId = step.Id,
					Pnr = book.PNR
				}
			);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			return "The reservation " + data?.Pnr + " has unaccompanied child.";
		}

		/// <summary>
		/// The details are fixed text and do not read Data.
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			return "Processing is stopped due to the presence of an unaccompanied minor in the reservation, which is not supported by PNR pricing schemes.";
		}
	}
}
