using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Segments from historical snapshot.
	/// </summary>
	public class HistoryItemFlightConditionSnapshotSegments : HistoryItemConditionBase
	{
		/// <summary>
		/// Stored events refer to this id; it must stay unique and unchanged.
		/// </summary>
		private const int Id = 7045;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemFlightConditionSnapshotSegments() : base(Id, ItemClass) { }

		/// <summary>
		/// Submits historical information.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="condition">Condition.</param>
		/// <param name="segments">Segment list.</param>
		public static void Record(DataContext context, FlightCondition condition, SnapshotFlightSegment[] segments)
		{
			// The display name is stored only when the condition cannot be found in the scheme, so
			// the title can still be built later; it is cut to 75 characters.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
				Segments = segments
			});
		}

		public static async Task RecordAsync(DataContext context, FlightCondition condition, SnapshotFlightSegment[] segments, CancellationToken ct)
		{
			// The display name is stored only when the condition cannot be found in the scheme, so
			// the title can still be built later; it is cut to 75 characters.
			await FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
				Segments = segments
			}, ct);
		}

		/// <summary>
		/// Constructs title for history event.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="historyEvent">History event.</param>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// Null data gives a null title, shown as empty quotes.
			var title = data?.GetTitle(historyEvent.GetScheme(context), 80);
			return "Segments data from historical snapshot for \"" + title + "\".";
		}

		/// <summary>
		/// Constructs custom details for event that can belong to condition.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="historyEvent">History event.</param>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// Null or empty segment arrays give no details; otherwise one line per segment joined
			// with "\n".
			return data?.Segments?.Length > 0 ? string.Join("\n", data.Segments.Select(x => x.ToHumanString())) : null;
		}

		public class Data : DataBase
		{
			/// <summary>
			/// Gets or sets segments.
			/// </summary>
			public SnapshotFlightSegment[] Segments { get; set; }
		}
	}
}
