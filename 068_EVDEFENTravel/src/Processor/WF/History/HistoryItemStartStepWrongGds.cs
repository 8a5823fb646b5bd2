/*
 * Records and explains a mismatch between the GDS a scheme is for and the GDS of the reservation
 * it was given.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepWrongGds : HistoryItemStepBase
	{
		private const int Id = 3074;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepWrongGds()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsStartStepBase step, GdsEnum schemeGds, GdsEnum bookGds, CancellationToken ct = default)
		{
			// Both GDS values are stored so the details can name them; no GDS session is passed.
			Data data = new Data { StepId = step.Id, SchemeGds = schemeGds, BookGds = bookGds };
			return RecordAsync(context, Id, ItemClass, null, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Wrong reservation and scheme GDS types.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null) return null;

			// Both enum values are printed by name in the sentence, giving "Reservation from X but
			// this scheme is for Y." with the reservation's GDS first.
			return $"Reservation from {data.BookGds} but this scheme is for {data.SchemeGds}.";
		}

		public class Data : DataBase
		{
			public GdsEnum SchemeGds { get; set; }
			public GdsEnum BookGds { get; set; }
		}
	}
}
