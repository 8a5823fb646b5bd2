/*
 * Moment a condition is evaluated at: booking creation, trip start, ticket issue, travel
 * completion, or the start of scheme processing, the last hidden by Browsable(false). The order
 * differs from TicketEventHappenedTypeEnum, so do not cast between the two by number.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum EventHappenTypeEnum
{
    [Description("На момент создания PNR")]
    ReservationCreated,

    [Description("На момент начала поездки")]
    TripStarted,

    [Description("На момент выплаты билета")]
    TicketWasIssued,

    [Description("На момент завершения поездки")]
    TravelCompleted,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description("На момент начала обработки схемы процессинга"), Browsable(false)]
    SchemeProcessingStarted,
}
