/*
 * Records and renders the history entry for a booking in which every passenger and segment is
 * ticketed, along with a summary of the booking's tickets. RecordAsync maps each ticket's display
 * number to its capitalized passenger name and its status. ShowDetails prints those entries back,
 * one per line.
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasNonTicketedPaxSegConditionFalse : HistoryItemConditionBase
{
    private const int Id = 7018;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasNonTicketedPaxSegConditionFalse() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, HasNonTicketedPaxSegCondition condition, GdsBooking book,
        GdsTicketTiny[] tkts, CancellationToken ct)
    {
        // A null ticket array stores a null dictionary; display numbers must be unique, because
        // ToDictionary throws on a repeated key.
        return FastRecordAsync(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            Tickets = tkts?.ToDictionary(x=>x.DisplayTicketNo, y =>(y.GetPassenger(context, book)?.FullName?.Capitalize(), y.StatusString))
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return @"All passengers and segments are ticketed.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if(data?.Tickets?.Any() != true )return null;
        // Each line holds the name, ticket number and status separated by tabs; with a missing or
        // empty dictionary there are no details.
        return string.Join("\n", data.Tickets.Select(x=>$"{x.Value.Item1}	{x.Key}	{x.Value.Item2}"));
    }

    public class Data : DataBase
    {
        public Dictionary<string, (string,string)>? Tickets { get; set; }
    }
}
