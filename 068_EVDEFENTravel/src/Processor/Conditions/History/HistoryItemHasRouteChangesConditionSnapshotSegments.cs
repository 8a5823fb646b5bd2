/*
 * Records and renders a trace history entry that holds the flight segments taken from a historical
 * snapshot for a condition. Record and RecordAsync both build a Data payload with the condition
 * id, an optional truncated title and the segments, and pass it with the fixed id and Trace class
 * to the base recording helpers. ShowTitle and ShowDetails later read that payload back from a
 * HistoryEvent to produce display text.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasRouteChangesConditionSnapshotSegments : HistoryItemConditionBase
  {
    private const int Id = 7086;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public class Data : DataBase
    {
      public SnapshotFlightSegment[] Segments { get; set; }
    }

    public HistoryItemHasRouteChangesConditionSnapshotSegments() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Title keeps the display name, cut to 75 characters, only when CanFindConditionInScheme
    /// returns false. Otherwise it stays null, and ShowTitle depends on GetTitle with the event's
    /// scheme.
    /// </summary>
    public static Task RecordAsync(DataContext context,
      ICondition condition, SnapshotFlightSegment[] segments, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass,
        null, new Data
        {
          ConditionId = condition.Id,
          Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
          Segments = segments
        }, ct);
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
      var data = GetData<Data>(historyEvent);
      // With no stored data, title is null and the interpolation prints it as empty, so the title
      // ends in for "".
      var title = data?.GetTitle(historyEvent.GetScheme(context), 80);

      return $"Segments data from historical snapshot for \"{title}\".";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var data = GetData<Data>(historyEvent);

      // The lifted comparison is false for null data, null Segments or an empty array, so all
      // three return null. Otherwise each segment's ToHumanString becomes one line, joined with \n
      // and no trailing newline.
      return data?.Segments?.Length > 0
        ? string.Join("\n", data.Segments.Select(x => x.ToHumanString()))
        : null;
    }
  }
