/*
 * Records and renders a history event, classed as an error, when a reservation's GDS differs from
 * the GDS a scheme is set up for. Record stores both GdsEnum values with the step id and no
 * session. ShowDetails names the booking GDS first, then the scheme GDS.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepWrongGds : HistoryItemStepBase
	{
		private const int Id = 3074;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepWrongGds()
			: base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public GdsEnum SchemeGds { get; set; }
			public GdsEnum BookGds { get; set; }
		}

		public static HistoryEvent Record(DataContext context, GdsStartStepBase step, GdsEnum schemeGds, GdsEnum bookGds)
		{
			var data = new Data()
					   {
						   StepId = step.Id,
						   SchemeGds = schemeGds,
						   BookGds = bookGds
					   };
			return Record(context, Id, ItemClass, null,
				data
				);
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Wrong reservation and scheme GDS types.";
		}


		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data == null) return null;
			// String interpolation writes each GdsEnum through ToString, which gives its member
			// name.
			return $"Reservation from {data.BookGds} but this scheme is for {data.SchemeGds}.";
		}
	}
}
