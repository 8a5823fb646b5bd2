using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// Facts a time condition can test. It repeats EventTypeEnum's five members shifted up by one,
/// because CurrentTime takes zero, so a numeric cast between the two picks the wrong member and
/// conversion must go by name. It adds the TTL, the last issued ticket and two travel-period facts.
/// </summary>
public enum FactTypeEnum
{
    [Description("Текущее время")]
    CurrentTime,

    [Description("Запись создана")]
    BookingDeparture,

    [Description("Когда тек. сегмент бронирования отправится")]
    NextSegmentDeparture,

    [Description("На момент окончания поездки")]
    FirstScheduleChange,

    [Description("На момент первого сегмента в бранировании отличном от HK")]
    FirstNonHkSegment,

    [Description("На момент прибытия в точку отправления (конеч. пункт возврата)")]
    ReturnTravel,

    [Description("Действие Действительно до")]
    Ttl,

    [Description("Последний выписанный TST")]
    LastTicketIssued,

    [Description("Путешествие выполняется")]
    TravelPeriod,

    /// <summary>
    /// Differs from TravelPeriod in that its description limits it to a single segment.
    /// </summary>
    [Description(@"Путешествие выполняется (Один сегмент)")]
    TravelPeriodOneSegment

}
