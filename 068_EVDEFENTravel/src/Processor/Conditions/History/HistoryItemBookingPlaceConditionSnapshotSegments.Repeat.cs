/*
 * Records the flight segments taken from a historical snapshot for a booking-place condition and
 * lists them one per line. Record stores a truncated DisplayName as Title only when
 * CanFindConditionInScheme returns false. ShowTitle resolves the shown name through GetTitle,
 * using the event's scheme and a limit of 80.
 */
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:7043
	public class HistoryItemBookingPlaceConditionSnapshotSegments: Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 7043;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Debug;

		public HistoryItemBookingPlaceConditionSnapshotSegments() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, BookingPlaceCondition condition,
			SnapshotFlightSegment[] segments)
		{
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
				Segments = segments
			}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With null data, title is null and the interpolation prints empty quotes.
			string title = data?.GetTitle(historyEvent.GetScheme(context), 80);
			return $"Segments data from historical snapshot for \"{title}\"";
		}

		public override string ShowDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Segments are joined with "\n" only, and the method returns null when there are none.
			return data?.Segments?.Length > 0 ? string.Join("\n", data.Segments.Select(x => x.ToHumanString())) : null;
		}

		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public SnapshotFlightSegment[] Segments { get; set; }
		}
	}
}
