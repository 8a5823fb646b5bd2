/*
 * Records and displays a history event that holds the flight segments taken from a historical
 * snapshot for a condition. Record stores the condition id, an optional fallback title and the
 * segment array. ShowTitle and ShowDetails later read that Data back from a HistoryEvent to build
 * display text.
 */
using BrivoLio;
using BrivoLio.Gds;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasRouteChangesConditionSnapshotSegments : HistoryItemConditionBase
	{
		/// <summary>
		/// Id and ItemClass go to both the base constructor and FastRecord, which ties recorded
		/// events to this display class.
		/// </summary>
		private const int Id = 7086;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasRouteChangesConditionSnapshotSegments()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, ICondition condition, SnapshotFlightSegment[] segments)
		{
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
				Segments = segments
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);
			// When no Data can be read, item1 is null and the title shows empty quotes.
			var item1 = item?.GetTitle(historyEvent.GetScheme(context));
			return $"Segments data from historical snapshot for \"{item1}\".";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null Data, null Segments and an empty array all give null. Otherwise the result has
			// one line per segment, joined with a newline.
			return data?.Segments?.Length > 0
				? string.Join("\n", data.Segments.Select(x => x.ToHumanString()))
				: null;
		}


		#region Nested items

		public class Data : DataBase
		{
			public SnapshotFlightSegment[] Segments { get; set; }
		}

		#endregion
	}
}
