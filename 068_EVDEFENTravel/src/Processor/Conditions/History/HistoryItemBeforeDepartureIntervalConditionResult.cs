/*
 * Records and renders the outcome of a time-before-departure check, with the event time and the
 * current time it compared. Two RecordAsync overloads serve the interval condition and the ticket
 * time-before-event condition and differ only in the IsTicket flag. The synchronous Record writes
 * the same payload as the interval overload through FastRecord. All three attach the session
 * descriptor the context holds at that moment. ShowTitle reports fulfilled or not from Result, and
 * ShowDetails prints both stored times.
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

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBeforeDepartureIntervalConditionResult: HistoryItemConditionBase
{
    /// <summary>
    /// One event number for the constructor and all three recording methods, so every variant is
    /// rendered by this class.
    /// </summary>
    private const int Id = 5285;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBeforeDepartureIntervalConditionResult(): base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, BeforeDepartureIntervalCondition condition,
        DateTime eventDateUtc, DateTime now, bool result, CancellationToken ct)
    {
        // LastGdsSessionDescriptor is read from the context when recording, so the event keeps
        // whichever descriptor the context held at that point.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            gdsSession: context.LastGdsSessionDescriptor,
            data: new Data
            {
                ConditionId = condition.Id,
                Result = result,
                EventTime = eventDateUtc,
                Now = now,
                IsTicket = false
            }, ct: ct);
    }

    public static Task RecordAsync(DataContext context, TimeBeforeEventTicketCondition condition,
        DateTime eventDateUtc, DateTime now, bool result, CancellationToken ct)
    {
        // IsTicket is true only in this overload, which marks events from the ticket condition
        // type. Neither renderer below reads the flag.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            gdsSession: context.LastGdsSessionDescriptor,
            data: new Data
            {
                ConditionId = condition.Id,
                Result = result,
                EventTime = eventDateUtc,
                Now = now,
                IsTicket = true
            }, ct: ct);
    }

    /// <summary>
    /// Записать событие у условию для FileProcessor-а.
    /// </summary>
    public static void Record(DataContext context, BeforeDepartureIntervalCondition condition,
        DateTime eventDateUtc,
        DateTime now,
        bool result)
    {
        // Synchronous counterpart of the first RecordAsync. It passes the session and payload
        // positionally and builds the same Data with IsTicket false, so both paths render
        // identically.
        FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
        {
            ConditionId = condition.Id,
            Result = result,
            EventTime = eventDateUtc,
            Now = now,
            IsTicket = false
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload gives a neutral title instead of reporting a result that was never
        // stored.
        if (data == null)
            return "Condition check completed.";
            
        return data.Result
            ? "The condition for checking the time before departure is fulfilled."
            : "The condition for checking the time before departure is not fulfilled.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // No payload means no details text.
        if (data == null)
            return null;
            
        var builder = new StringBuilder();
        // The 'u' specifier prints each value as date, time and a trailing Z without converting
        // it, so both times appear exactly as stored.
        builder.AppendFormat("Event time is {0:u}", data.EventTime).AppendLine();
        builder.AppendFormat("Current time is {0:u}", data.Now);
            
        return builder.ToString();
    }

    public class Data : DataBase
    {
        public bool Result { get; set; }

        /// <summary>
        /// The Newtonsoft and System.Text.Json attributes both map EventTime to the JSON key
        /// 'Event', so stored payloads keep that key whichever serializer writes or reads them.
        /// </summary>
        [JsonProperty("Event")]
        [JsonPropertyName("Event")]
        public DateTime EventTime { get; set; }

        public DateTime Now { get; set; }

        /// <summary>
        /// Set by the recording method to show which condition type produced the event.
        /// </summary>
        public bool IsTicket { get; set; }
    }
}
