/*
 * Records the outcome of a booking place condition's destination check: the pass flag, the
 * destination IATA code, and the include and exclude code lists. It renders that record as a
 * plain-text block or an HTML block. The lists are stored deduplicated and sorted, so the order of
 * the input does not change the stored record. Both renderers skip any part that is missing or
 * empty. They turn codes into readable names through Place.IataCodeToHumanString, using the
 * context of the viewer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBookingPlaceConditionDestinationResult : HistoryItemConditionBase
  {
    private const int Id = 5288;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBookingPlaceConditionDestinationResult() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Only the destination's IataCode is kept, and it is null when the destination is null. An
    /// include list of ["PAR", "LON", "PAR"] is stored as ["LON", "PAR"], and a null list stays
    /// null.
    /// </summary>
    public static Task RecordAsync(DataContext context, BookingPlaceCondition condition, Place destination, bool result, IEnumerable<string> include, IEnumerable<string> exclude, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass, null, new Data()
      {
        ConditionId = condition.Id,
        Ok = result,
        Destination = destination?.IataCode,
        Include = include?.Distinct().OrderBy((string x) => x).ToArray(),
        Exclude = exclude?.Distinct().OrderBy((string x) => x).ToArray()
      }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      // A missing payload is shown as False, the same as a failed check.
      return "Destination check is " + (data?.Ok == true ? "True" : "False");
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data == null)
        return null;
      StringBuilder stringBuilder = new StringBuilder();
      if (data.Destination != null)
      {
        stringBuilder.Append("Destination code: ").AppendLine(data.Destination);
      }

      if (data.Include?.Length > 0)
      {
        // Codes are stored raw and resolved to names only at display time, so the names shown
        // depend on the context passed when viewing.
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

    /// <summary>
    /// Gives the same content as ShowDetails, but each part is its own div and each list ends with
    /// a period. The loops put a comma before every code after the first.
    /// </summary>
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data == null)
        return null;
      StringBuilder stringBuilder = new StringBuilder();
      if (data.Destination != null)
      {
        stringBuilder.DivStart().Append("Destination code: ").Append(data.Destination).DivEnd();
      }

      if (data.Include?.Length > 0)
      {
        stringBuilder.DivStart().Append("Include filter: ");
        bool isFirst = true;
        foreach (string iataCode in data.Include)
        {
          if (isFirst)
            isFirst = false;
          else
            stringBuilder.Append(", ");
          stringBuilder.Append(Place.IataCodeToHumanString(context, iataCode));
        }

        stringBuilder.Append('.').DivEnd();
      }

      if (data.Exclude?.Length > 0)
      {
        stringBuilder.DivStart().Append("Exclude filter: ");
        bool isFirst = true;
        foreach (string iataCode in data.Exclude)
        {
          if (isFirst)
            isFirst = false;
          else
            stringBuilder.Append(", ");
          stringBuilder.Append(Place.IataCodeToHumanString(context, iataCode));
        }

        stringBuilder.Append('.').DivEnd();
      }

      return stringBuilder.ToString();
    }

    public class Data : DataBase
    {
      public bool Ok { get; set; }

      public string[] Include { get; set; }

      public string[] Exclude { get; set; }

      public string Destination { get; set; }
    }
  }
}
