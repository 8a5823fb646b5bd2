/*
 * Records and renders a debug history entry listing the flight segments that a reservation-class
 * condition read from a historical snapshot. RecordAsync stores the condition Id and the segments.
 * It adds the display name, cut to 75 characters, only when CanFindConditionInScheme reports that
 * the condition is not in the scheme. ShowTitle resolves the title through GetTitle against the
 * event's scheme with width 80, and ShowDetails prints one line per segment.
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
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;


public class HistoryItemReservationClassConditionSnapshotSegments : HistoryItemConditionBase
{
    private const int Id = 7044;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemReservationClassConditionSnapshotSegments()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    public static Task RecordAsync(DataContext context, ReservationClassCondition condition, SnapshotFlightSegment[] segments, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Segments = segments
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        var title = data?.GetTitle(historyEvent.GetScheme(context), 80);

        return $"Segments data from historical snapshot for \"{title}\".";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        // A null payload, a null array and an empty array all give null. Otherwise the segments
        // are joined with "\n", so three segments give three lines.
        return data?.Segments?.Length > 0 == true ? string.Join("\n", data.Segments.Select(x => x.ToHumanString())) : null;
    }

    public class Data : DataBase
    {
        public SnapshotFlightSegment[] Segments { get; set; }
    }
}
