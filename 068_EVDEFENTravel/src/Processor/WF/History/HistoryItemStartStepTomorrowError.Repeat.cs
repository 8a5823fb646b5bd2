/*
 * Records and renders a history event, classed as a warning, for a start step that could not get
 * the reservation value for tomorrow. Record stores the step id and the error text, and
 * ShowDetails returns that text, or null when there is no data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepTomorrowError : HistoryItemStepBase
	{
		private const int Id = 3029;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemStartStepTomorrowError()
			: base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public string Error { get; set; }
		}


		public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsEnum gds, string error)
		{
			var data = new Data
					   {
						   StepId = step.Id,
						   Error = error
					   };
			// The event is stored through FastRecord rather than Record, and this method returns
			// nothing to its caller.
			FastRecord(context,
				Id,
				ItemClass,
				gdsSession,
				data
				);
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Value of reservation for tomorrow cannot be obtained.";
		}


		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			return data?.Error;
		}
	}
}
