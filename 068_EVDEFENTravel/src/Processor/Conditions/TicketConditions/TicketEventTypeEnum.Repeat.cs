/*
 * Events a ticket time condition can refer to: booking departure or the next segment's departure,
 * with the same numbers as in EventTypeEnum.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum TicketEventTypeEnum
{
    [Description("Запись создана")]
    BookingDeparture,

    [Description("Когда тек. сегмент бронирования отправится")]
    NextSegmentDeparture
}
