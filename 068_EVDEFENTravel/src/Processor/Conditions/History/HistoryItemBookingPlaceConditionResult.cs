/*
 * Records the result of a booking place condition's route check over flight segments. It stores
 * whether all segments had to match, the segments as readable text, and the include and exclude
 * filters, and renders this as text. Segments are turned into strings when the item is recorded.
 * Filter codes are stored raw and resolved to names only when shown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBookingPlaceConditionResult : HistoryItemConditionBase
  {
    private const int Id = 5462;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBookingPlaceConditionResult() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, BookingPlaceCondition condition, bool result, IFlightSegment[] segments, IEnumerable<string> include, IEnumerable<string> exclude, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass, null, new Data()
      {
        ConditionId = condition.Id,
        Ok = result,
        CheckAll = condition.SegmentCheck == SegmentCheckEnum.All,
        Segments = segments?.Select((IFlightSegment x) => x.ToHumanString(false)).ToArray(),
        Include = include?.Distinct().OrderBy((string x) => x).ToArray(),
        Exclude = exclude?.Distinct().OrderBy((string x) => x).ToArray()
      }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      // A missing payload shows False.
      return "Route check is " + (data?.Ok == true ? "True" : "False");
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data == null)
        return null;
      StringBuilder stringBuilder = new StringBuilder();
      // The sentence depends on both CheckAll and Ok. With CheckAll true and Ok false it reports
      // that one segment fails. With CheckAll false and Ok true it reports that one segment
      // matches.
      if (data.CheckAll)
      {
        stringBuilder.AppendLine(data.Ok ? "All tested segments match the condition." : "One of the tested segments does not match the condition.");
      }
      else
      {
        stringBuilder.AppendLine(data.Ok ? "One of the tested segments matches the condition." : "All tested segments do not match the condition.");
      }

      // A single segment is printed inline. Two or more go under a Segments heading, one per
      // tab-indented line. None prints nothing.
      if (data.Segments?.Length == 1)
      {
        stringBuilder.Append("Segment: ").AppendLine(data.Segments[0]);
      }
      else if (data.Segments?.Length > 1)
      {
        stringBuilder.AppendLine("Segments:");
        string[] segments = data.Segments;
        foreach (string value in segments)
        {
          stringBuilder.Append('\t').AppendLine(value);
        }
      }

      if (data.Include?.Length > 0)
      {
        stringBuilder.AppendFormat("Include filter: {0}", string.Join(", ", data.Include.Select((string x) => Place.IataCodeToHumanString(context, x))));
        stringBuilder.AppendLine();
      }

      if (data.Exclude?.Length > 0)
      {
        stringBuilder.AppendFormat("Exclude filter: {0}", string.Join(", ", data.Exclude.Select((string x) => Place.IataCodeToHumanString(context, x))));
        stringBuilder.AppendLine();
      }

      return stringBuilder.ToString();
    }

    public class Data : DataBase
    {
      public bool Ok { get; set; }

      public string[] Include { get; set; }

      public string[] Exclude { get; set; }

      public bool CheckAll { get; set; }

      public string[] Segments { get; set; }
    }
  }
}
