/*
 * Events a time condition can refer to, from the booking through the next segment or the first
 * non-HK segment to the return to the origin. BookingDeparture is zero.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum EventTypeEnum
{
    [Description("Запись создана")]
    BookingDeparture,

    [Description("Когда тек. сегмент бронирования отправится")]
    NextSegmentDeparture,

    [Description("На момент окончания поездки")]
    FirstScheduleChange,

    [Description("На момент первого сегмента в бранировании отличном от HK")]
    FirstNonHkSegment,

    [Description("На момент прибытия в точку отправления (конеч. пункт возврата)")]
    ReturnTravel
}
