/*
 * Records that an action is not implemented, keeping the GDS, the action title and an error text.
 * The title names the GDS unless it is Amadeus, and the details show the stored error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemNotImplementedAction : HistoryItemBase
	{
		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Title { get; set; }
			public string Error { get; set; }
		}

		private const int Id = 5308;

		private const WorkHistoryItemClassEnum ItemClass  = WorkHistoryItemClassEnum.Info;


		public HistoryItemNotImplementedAction()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsActionBase action, string error)
		{
			// Takes the GDS type from the session and the title from the action, so gdsSession and
			// action must not be null.
			return Record(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Title = action.Title, Error = error });
		}

		public static HistoryEvent Record(DataContext context, string title, string error)
		{
			// The overload without a session stores no session and uses Amadeus, so its title
			// carries no GDS name.
			return Record(context, Id, ItemClass, null, new Data { Gds = GdsEnum.Amadeus, Title = title, Error = error });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return "Action is not implemented.";
			// Amadeus is treated as the default and left unnamed; any other GDS is named, e.g. "is
			// not implemented for X.".
			return data.Gds != GdsEnum.Amadeus ? $"Action \"{data.Title}\" is not implemented for {data.Gds}." : "Action \"" + data.Title + "\" is not implemented.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Details are just the stored error, or null when data or the error is missing.
			return data?.Error;
		}
	}
}
