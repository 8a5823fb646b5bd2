/*
 * Logs, at the Debug item class, the place codes a condition collected from a reservation, the
 * include and exclude filters, and the codes left to check after filtering. Each list is reduced
 * to distinct sorted codes before it is stored, and places without an IATA code are dropped.
 * ShowDetails prints each non-empty list on its own line as raw codes, without resolving them to
 * names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBookingPlaceConditionPlaces : HistoryItemConditionBase
  {
    private const int Id = 5286;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemBookingPlaceConditionPlaces() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, ICondition condition, Place[] collected, List<Place> filtered, List<string> include, List<string> exclude, CancellationToken ct)
    {
      // A null condition records nothing and returns a completed task, so callers can await the
      // result without checking for null first.
      if (condition == null)
        return Task.CompletedTask;
      return FastRecordAsync(context, Id, ItemClass, null, new Data()
      {
        ConditionId = condition.Id,
        Collected = collected?.Where((Place x) => x?.IataCode != null).Select((Place x) => x.IataCode).Distinct().OrderBy((string x) => x).ToArray(),
        Include = include?.Distinct().OrderBy((string x) => x).ToArray(),
        Exclude = exclude?.Distinct().OrderBy((string x) => x).ToArray(),
        Filtered = filtered?.Where((Place x) => x?.IataCode != null).Select((Place x) => x.IataCode).Distinct().OrderBy((string x) => x).ToArray()
      }, ct);
    }

    public static void Record(DataContext context, ICondition condition, Place[] collected, List<Place> filtered, List<string> include, List<string> exclude)
    {
      // Synchronous form of RecordAsync, same data; a null condition records nothing.
      if (condition == null)
        return;
      FastRecord(context, Id, ItemClass, null, new Data()
      {
        ConditionId = condition.Id,
        Collected = collected?.Where((Place x) => x?.IataCode != null).Select((Place x) => x.IataCode).Distinct().OrderBy((string x) => x).ToArray(),
        Include = include?.Distinct().OrderBy((string x) => x).ToArray(),
        Exclude = exclude?.Distinct().OrderBy((string x) => x).ToArray(),
        Filtered = filtered?.Where((Place x) => x?.IataCode != null).Select((Place x) => x.IataCode).Distinct().OrderBy((string x) => x).ToArray()
      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      // The title does not depend on the payload, so it is shown even when no data can be read.
      return "Reservation places:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data == null)
        return null;
      StringBuilder stringBuilder = new StringBuilder();
      if (data.Collected?.Length > 0)
      {
        stringBuilder.AppendFormat("Collected place codes from reservation: {0}", string.Join(", ", data.Collected));
        stringBuilder.AppendLine();
      }

      if (data.Include?.Length > 0)
      {
        stringBuilder.AppendFormat("Include filter: {0}", string.Join(", ", data.Include));
        stringBuilder.AppendLine();
      }

      if (data.Exclude?.Length > 0)
      {
        stringBuilder.AppendFormat("Exclude filter: {0}", string.Join(", ", data.Exclude));
        stringBuilder.AppendLine();
      }

      if (data.Filtered?.Length > 0)
      {
        // This last line has no trailing line break, unlike the lines above it.
        stringBuilder.AppendFormat("Codes to check: {0}", string.Join(", ", data.Filtered));
      }

      return stringBuilder.ToString();
    }

    /// <summary>
    /// Any of the four arrays may be null, because a null input list is stored as null.
    /// </summary>
    public class Data : DataBase
    {
      public string[] Collected { get; set; }

      public string[] Include { get; set; }

      public string[] Exclude { get; set; }

      public string[] Filtered { get; set; }
    }
  }
}
