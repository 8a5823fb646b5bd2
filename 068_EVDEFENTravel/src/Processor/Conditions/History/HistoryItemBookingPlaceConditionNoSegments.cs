/*
 * Logs an Info history item saying that a place condition had no segments to check. The payload
 * holds only the condition id, and the title is fixed text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBookingPlaceConditionNoSegments : HistoryItemConditionBase
  {
    private const int Id = 5289;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBookingPlaceConditionNoSegments() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Accepts any ICondition, not only a booking place condition, and reads only its Id.
    /// </summary>
    public static Task RecordAsync(DataContext context, ICondition condition, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass, null, new Data()
      {
        ConditionId = condition.Id
      }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "No segments to check.";
    }

    public class Data : DataBase
    {
    }
  }
}
