/*
 * Records an error event raised while refunding tickets, and shows it later as a title and a
 * multi-line detail text. Record stores the ticket, description and exception message in a Data
 * payload through FastRecord. ShowDetails reads the same Data back with GetData, so both sides
 * depend on the Data property names staying the same.
 */
using System;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.BSP.History;

public class HistoryItemBspLinkError : HistoryItemBase
{
    private const int Id = 12002;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemBspLinkError() : base(Id, ItemClass)
    {
    }

    public static void Record(BrivoLio.DataContext context, string ticket, string description, Exception ex)
    {
        // ex may be null. ExceptionMessage then stays null, and ShowDetails leaves out the
        // exception line.
        FastRecord(context, Id, ItemClass, null, new Data { Ticket = ticket, Description = description, ExceptionMessage = ex?.Message });
    }

    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "BSPLink refunding error";
    }

    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The Ticket line is always printed, even when the ticket is null. For example, ticket
        // "123", no description and message "timeout" give three lines: title, "Ticket: 123" and
        // "Exception message: timeout".
        return $"BSPLink refunding error\nTicket: {data.Ticket}\n" +
               (string.IsNullOrWhiteSpace(data.Description) ? "" : $"Description: {data.Description}\n") +
               (string.IsNullOrWhiteSpace(data.ExceptionMessage) ? "" : $"Exception message: {data.ExceptionMessage}\n");
    }

    public class Data
    {
        public string Ticket { get; set; }
        public string Description { get; set; }
        public string ExceptionMessage { get; set; }
    }
}
