/*
 * Logs the unresolved schedule changes that a before-departure interval condition found, at the
 * Debug item class, and shows them back as a title and a list. RecordAsync stores the condition id
 * with the array, and ShowTitle and ShowDetails read that same Data back from a history event.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBeforeDepartureIntervalConditionScheduleChanges : HistoryItemConditionBase
  {
    private const int Id = 7067;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemBeforeDepartureIntervalConditionScheduleChanges() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, BeforeDepartureIntervalCondition condition, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass, null, new Data()
      {
        ConditionId = condition.Id,
        ScheduleChanges = scheduleChanges
      }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      // A missing payload, a missing array and an empty array all give a null or zero length here,
      // so each of them shows the not-found title.
      int? length = GetData<Data>(historyEvent)?.ScheduleChanges?.Length;
      return (length.GetValueOrDefault() == 0 ? "Unresolved schedule changes not found." : "Unresolved schedule changes:");
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var data = GetData<Data>(historyEvent);
      int? length = data?.ScheduleChanges?.Length;
      // The changes are ordered by new departure time and written one per line with CRLF between
      // them. An empty or absent list gives null, not an empty string.
      return (length.GetValueOrDefault() == 0 ? null : string.Join("\r\n", data.ScheduleChanges.OrderBy(x => x.NewDepartureTime).Select((GdsScheduleChangeEx ch) => ch.ToHumanString(false, false))));
    }

    public class Data : DataBase
    {
      public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
    }
  }
}
