/*
 * Records which snapshot flight segments a booking-place condition used, then renders them from
 * the stored event. RecordAsync packs the condition id, an optional title and the segments into
 * Data and hands it to FastRecordAsync. ShowTitle and ShowDetails read that Data back with
 * GetData.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingPlaceConditionSnapshotSegments : HistoryItemConditionBase
{
	private const int Id = 7000 + 43;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBookingPlaceConditionSnapshotSegments() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, BookingPlaceCondition condition, SnapshotFlightSegment[] segments,
		CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
			Segments = segments,
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);
		// With no stored data the name is null, which interpolates as empty, so the title ends
		// with empty quotes.
		var conditionName = d?.GetTitle(historyEvent.GetScheme(context), 80);
		return $"Segments data from historical snapshot for \"{conditionName}\"";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);

		// Missing data, a null array and an empty array all give null. Otherwise each segment goes
		// on its own line.
		return d?.Segments?.Length > 0 ? string.Join("\n", d.Segments.Select(x => x.ToHumanString())) : null;
	}

	public class Data : DataBase
	{
		public SnapshotFlightSegment[] Segments { get; set; }
	}
}
