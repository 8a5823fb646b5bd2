/*
 * Records and describes a history event for a requested delayed re-execution of a scheme step.
 * Record and RecordAsync build the same Data payload and pass it under event number 1106 with the
 * Info class. The payload holds the index of the error event that caused the request (0 when there
 * is none), the ErrorShield and the postpone source. ShowTitle and ShowDetails read that payload
 * back. ShowDetails also loads the referenced error event to show its text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using WebLogBase;

namespace EVDEFEN.Processor.History
{
  public class HistoryItemAutoPause : HistoryItemBase
  {
    #region static data
    private const int Id = 1106;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    #endregion

    public HistoryItemAutoPause() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData)
    {
        // A null errorHistoryEvent is stored as index 0, and ShowDetails then leaves out the
        // reason block.
        var data =
            new Data
            {
                HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
                Shield = errorShield,
                PostponeSource = postponeRequestData.Source
            };

        FastRecord(context,
                   Id,
                   ItemClass,
                   null,
                   data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data? data = GetData<Data>(historyEvent);
      // Without a shield there is no postpone time to show, so a generic title is returned.
      if (data?.Shield == null) return "A deferred re-execution of a schema step was requested.";
      return $"Requested delayed re-execution of the schema step at {DateTimeHelper.ToSmartString(data.Shield.PostponeTime, CultureDomain.UnitedKingdomCultureInfo)} UTC.";
    }

    public override string? ShowDetails(DataContext? context, HistoryEvent historyEvent)
    {
      Data? data = GetData<Data>(historyEvent);
      if (data == null) return null;

      var details = new System.Text.StringBuilder();
      if (data.HistoryEventIndex > 0)
      {
        string? reason = $"History event: #{data.HistoryEventIndex}";
        // If the referenced event cannot be loaded, the reason stays as the bare "#index" text.
        // Otherwise it becomes that event's title and details.
        HistoryEvent? who = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context, false);
        if (who != null) reason = who.ToString(context);
        details.AppendLine("Re-execution reason:");
        details.AppendLine(reason).AppendLine();
      }

      if (!string.IsNullOrWhiteSpace(data.PostponeSource))
        details.Append("Re-execution source: ").AppendLine(data.PostponeSource);

      if (data.Shield != null)
      {
        // A MaxPostponeTime equal to TimeSpan.MaxValue is skipped rather than printed.
        if (data.Shield.MaxPostponeTime != TimeSpan.MaxValue)
          details.Append("Maximum retry attempt time: ").AppendLine(data.Shield?.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));
        // Times are formatted with the UK culture and labelled UTC.
        details.Append("First re-execution of this type: ").Append(DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)).AppendLine(" UTC");
      }

      return details.ToString();
    }

    public static Task RecordAsync(DataContext context, 
      ErrorShield? errorShield, HistoryEvent? errorHistoryEvent, PostponeRequestData postponeRequestData,
      CancellationToken ct = default)
    {
      // This builds the same payload as Record, but passes the cancellation token through to
      // FastRecordAsync.
      Data data = new()
      {
        HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
        Shield = errorShield,
        PostponeSource = postponeRequestData.Source
      };
      
      return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public class Data
    {
      public long HistoryEventIndex { get; set; }

      public ErrorShield? Shield { get; set; }

      public string? PostponeSource { get; set; }
    }
  }
}
