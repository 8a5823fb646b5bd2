/*
 * Records whether a before-departure interval ticket condition passed, at the Debug item class,
 * together with the event time and the current time it compared, and turns that record back into a
 * title and details. It is the only record here that attaches the context's last GDS session
 * descriptor to the event.
 */
using System;
using System.Text;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBeforeDepartureIntervalTicketConditionResult : HistoryItemConditionBase
  {
    private const int Id = 7105;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemBeforeDepartureIntervalTicketConditionResult() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The caller supplies both times, so the stored values are exactly the ones the condition
    /// compared. This method always stores IsTicket as false.
    /// </summary>
    public static Task RecordAsync(DataContext context, BeforeDepartureIntervalTicketCondition condition, DateTime eventDateUtc, DateTime now, bool result, CancellationToken ct = default(CancellationToken))
    {
      return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data()
      {
        ConditionId = condition.Id,
        Result = result,
        EventTime = eventDateUtc,
        Now = now,
        IsTicket = false
      }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      // A payload that cannot be read gives a neutral title instead of a pass or a fail.
      Data data = GetData<Data>(historyEvent);
      if (data == null)
        return "Condition check completed.";
      return data.Result ? "The condition for checking the time before departure is fulfilled." : "The condition for checking the time before departure is not fulfilled.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data == null)
        return null;
      StringBuilder stringBuilder = new StringBuilder();
      // The u format writes the sortable universal pattern ending in Z without converting the
      // value, so EventTime is shown exactly as stored.
      stringBuilder.AppendFormat("Event time is {0:u}", data.EventTime).AppendLine();
      stringBuilder.AppendFormat("Current time is {0:u}", data.Now);
      return stringBuilder.ToString();
    }

    public class Data : DataBase
    {
      public bool Result { get; set; }

      /// <summary>
      /// The property is serialized under the name Event for both Newtonsoft.Json and
      /// System.Text.Json, so renaming the property keeps the stored field name.
      /// </summary>
      [JsonProperty("Event")]
      [JsonPropertyName("Event")]
      public DateTime EventTime { get; set; }

      public DateTime Now { get; set; }

      public bool IsTicket { get; set; }
    }
  }
}
