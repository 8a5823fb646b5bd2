/*
 * Timing choice: none, immediately, by interval, or by alarm clock.
 */
namespace EVDEFEN.Travel.Processor.Actions;

public enum RequestOtherTicketingModeEnum
{
    None,

    Immediately,

    UseInterval,

    UseAlarmClock,

    UseAlarmClockOnNextDay,
}
