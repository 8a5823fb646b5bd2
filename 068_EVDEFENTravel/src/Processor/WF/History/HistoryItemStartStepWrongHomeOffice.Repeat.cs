/*
 * Records and renders a history event, classed as an error, when a reservation's home office code
 * is not in the accepted list. Record reads the GDS from the session, so the session must not be
 * null, and stores it with the home code and the allowed codes. The short error, the title and the
 * details all label the code through GdsSession.PccName for that GDS.
 */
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
			: base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }
			public string HomePcc { get; set; }
			/// <summary>
			/// These are the accepted codes, printed comma-separated inside parentheses in
			/// ShowDetails; for example, two codes X1 and X2 print as (X1, X2).
			/// </summary>
			public string[] Allowed { get; set; }
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, string homePcc, string[] allowed)
		{
			return Record(context, Id, ItemClass, gdsSession,
				new Data
				{
					StepId = step.Id,
					Gds = gdsSession.GDSType,
					HomePcc = homePcc,
					Allowed = allowed
				}
			);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// Null data falls back to GdsEnum.Unknown for the code label, and the code is left
			// empty.
			return "Unacceptable home " + GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown) + " " + data?.HomePcc;
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// The title quotes the home code, so a missing code shows as empty quotes.
			return $"Unacceptable reservation home {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.HomePcc}'";
		}


		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data == null) return null;
			return $"List of accepted codes for home {GdsSession.PccName(data.Gds)} ({string.Join(", ", data.Allowed)}) does not allow to process this reservation.";
		}
	}
}
