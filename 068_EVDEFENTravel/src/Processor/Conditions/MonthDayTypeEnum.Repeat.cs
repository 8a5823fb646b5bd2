/*
 * Day a date condition matches: any, the first or last of the month, tomorrow or today; Any is
 * zero.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum MonthDayTypeEnum
{
    [Description("Любой")]
    Any,

    [Description("Первое")]
    FirstDayOfMonth,

    [Description("Последнее")]
    LastDayOfMonth,

    [Description("Завтрашний день")]
    Tomorrow,

    [Description("Сегодняшний день")]
    Today
}
