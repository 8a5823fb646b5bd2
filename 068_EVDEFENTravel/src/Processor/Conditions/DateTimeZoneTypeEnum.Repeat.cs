/*
 * Time zone used in a date comparison: the comparison point's local zone, the backoffice zone, or
 * UTC.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum DateTimeZoneTypeEnum
{
    [Description("В часовом поясе точки сравнения")]
    Local,

    [Description("По часовому поясу Бэк-офиса")]
    Backoffice,

    [Description("В UTC")]
    Utc
}
