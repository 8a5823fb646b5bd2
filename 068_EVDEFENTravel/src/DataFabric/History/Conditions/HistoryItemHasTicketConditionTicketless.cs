/*
 * Records and displays a trace history event that lists passengers without tickets, as found by a
 * has-ticket condition. Record and RecordAsync store the condition id and the ticketless entries
 * as a Data payload under event id 5032. ShowTitle and ShowDetails turn a stored event back into
 * text, and CleanupPersonalDataAsync rewrites passenger names in that payload when personal data
 * is destroyed, then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasTicketConditionTicketless : HistoryItemConditionBase
{

    /// <summary>
    /// Event type id shared by the constructor and both record methods.
    /// </summary>
    private const int Id = 5032;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemHasTicketConditionTicketless()
        : base(Id, WorkHistoryItemClassEnum.Trace)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession,
      Travel.Processor.Conditions.HasTicketCondition condition, Travel.Processor.Conditions.HasTicketCondition.Ticketless[] ticketless)
    {
        HistoryItemBase.FastRecord(context, Id, WorkHistoryItemClassEnum.Trace, (IExternalSessionDescriptor)gdsSession, (object)new Data
        {
            ConditionId = condition.Id,
            Ticketless = ticketless
        });
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession,
      Travel.Processor.Conditions.HasTicketCondition condition, Travel.Processor.Conditions.HasTicketCondition.Ticketless[] ticketless, CancellationToken ct)
    {
        await HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Trace, (IExternalSessionDescriptor)gdsSession, (object)new Data
        {
            ConditionId = condition.Id,
            Ticketless = ticketless
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Not all passengers have tickets.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // A single passenger gets one sentence with each segment on its own tab-indented line;
        // with more, each name is followed by its own tab-indented segments.
        if (data.Ticketless.Length == 1)
            return $"Passenger {data.Ticketless[0].PaxFullName} ({data.Ticketless[0].PaxType}) has not ticket for\n\t{string.Join("\r\n\t", data.Ticketless[0].Segments.Select(x => x.ToString()))}";
        return "Next passengers have not tickets:\n" + string.Join("\r\n", data.Ticketless.Select(x => (string)(x.PaxFullName + " (" + x.PaxType + ")\r\n\t" + string.Join("\r\n\t", x.Segments.Select(fs => fs.ToString())))));
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Events whose payload is not this Data type are left untouched and report false.
        if (historyEvent.Data is not Data data)
            return Task.FromResult(false);

        foreach (var ticketless in data.Ticketless)
        {
            // Names already containing "Passenger", such as the placeholder written below, are
            // skipped, so a repeated cleanup leaves them alone.
            if (ticketless.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
                continue;

            // A destroyed passenger matches when both old first and last names occur anywhere in
            // the full name, ignoring case; the first match wins, e.g. "SMITH JOHN" matches John
            // and Smith.
            var pax = destroyed.FirstOrDefault(x => ticketless.PaxFullName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && ticketless.PaxFullName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            if (pax != null)
                ticketless.PaxFullName = pax.LastName + " " + pax.FirstName;
            else
                ticketless.PaxFullName = "Passenger data removed";
        }

        // Persists the rewritten names through the event's own save.
        return historyEvent.SaveAsync(context, false, ct);
    }

    /// <summary>
    /// Payload stored with the event; ConditionId comes from the base type.
    /// </summary>
    public class Data : DataBase
    {
        public Travel.Processor.Conditions.HasTicketCondition.Ticketless[] Ticketless
        {
            get;
            set;
        }
    }
}
