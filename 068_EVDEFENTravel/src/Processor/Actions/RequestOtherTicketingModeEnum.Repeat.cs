/*
 * When ticketing is handed to another office: never, at once through the GDS, after ^MTC.timeout
 * hours, at the time set by the TminusOne values, or at that time on the next day. None is zero.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

public enum RequestOtherTicketingModeEnum
{
    [Description(@"Нет необходимости, выписка происходит выписывающим офисом")]
    None,
    [Description(@"Выписать сразу обращением на GDS под выписывающим ИАТА")]
    Immediately,
    [Description(@"Выписать через ^MTC.timeout (будет выписывать через указанное количество часов после этого действия)")]
    UseInterval,
    [Description(@"Выписать в назначенное время (по TminusOne.DateTime, или ^TminusOne.Date и ^TminusOne.Time)")]
    UseAlarmClock,
    [Description(@"Выписать в назначенное время на следующие сутки")]
    UseAlarmClockOnNextDay,
}
