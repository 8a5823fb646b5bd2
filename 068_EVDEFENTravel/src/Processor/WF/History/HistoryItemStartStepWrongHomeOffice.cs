/*
 * Records a reservation whose home office code is not among the accepted codes, keeping the GDS
 * type, the home code and the allowed list. The title, the details and the short error all label
 * the office through GdsSession.PccName for the stored GDS.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepWrongHomeOffice : HistoryItemStepBase
	{
		private const int Id = 3047;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepWrongHomeOffice()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, string homePcc, string[] allowed, CancellationToken ct = default)
		{
			// The GDS type is read from the session at record time, so rendering later needs only
			// the stored Data.
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, Gds = gdsSession.GDSType, HomePcc = homePcc, Allowed = allowed }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without data, the default GdsEnum value is used for the label and the code is left
			// empty inside the quotes.
			return $"Unacceptable reservation home {GdsSession.PccName(data?.Gds ?? default(GdsEnum))} '{data?.HomePcc}'";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null) return null;

			// The allowed codes are joined with ", " in the order they were recorded.
			return $"List of accepted codes for home {GdsSession.PccName(data.Gds)} ({string.Join(", ", data.Allowed)}) does not allow to process this reservation.";
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// This is the short form of the title, without quotes, built with the same null
			// handling.
			return "Unacceptable home " + GdsSession.PccName(data?.Gds ?? default(GdsEnum)) + " " + data?.HomePcc;
		}

		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }
			public string HomePcc { get; set; }
			public string[] Allowed { get; set; }
		}
	}
}
