/*
 * Facts a ticket time condition can test: the current time, ticket issue, trip start, trip
 * completion, or travel under way; CurrentTime is zero.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum TicketFactTypeEnum
{
    [Description("Текущее время")]
    CurrentTime,

    [Description("Выписки билета")]
    TicketIssue,

    [Description("Начала поездки")]
    TicketDeparture,

    [Description("Выполнения поездки")]
    ReturnDate,

    [Description("Путешествие выполняется")]
    TravelPeriod
}
