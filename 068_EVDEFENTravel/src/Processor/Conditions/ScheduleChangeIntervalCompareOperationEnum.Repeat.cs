/*
 * Test on a schedule-change interval: unselected (zero), any change, or the maximum or minimum
 * term being less or more.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum ScheduleChangeIntervalCompareOperationEnum
{
    [Description("Не указано")]
    Unselected,

    [Description("Есть изменения")]
    HasChange,

    [Description("Максимальный срок меньше")]
    MaxLess,

    [Description("Минимальный срок меньше")]
    MinLess,

    [Description("Максимальный срок больше")]
    MaxMore,

    [Description("Минимальный срок больше")]
    MinMore
}
