/*
 * Moment a ticket condition is judged at: ticket issue (0), trip start (1) or travel completion
 * (2). EventHappenTypeEnum numbers these differently.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum TicketEventHappenedTypeEnum
{
    [Description("На момент выплаты билета")]
    TicketWasIssued,

    [Description("На момент начала поездки")]
    TripStarted,

    [Description("На момент завершения поездки")]
    TravelCompleted
}
