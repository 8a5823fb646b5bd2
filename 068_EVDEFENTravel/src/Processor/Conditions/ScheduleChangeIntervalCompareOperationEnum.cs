/*
 * Schedule change interval test. Unselected 0 is the default, followed by a presence test and
 * min/max bounds.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum ScheduleChangeIntervalCompareOperationEnum
{
    Unselected,

    HasChange,

    MaxLess,

    MinLess,

    MaxMore,

    MinMore,
}
