/*
 * How a TTL is compared: later or earlier than a point, already expired, or today.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum TTLCompareOperationEnum
{
    [Description("После")]
    Later,

    [Description("До")]
    Earlier,

    [Description("Истек")]
    Expired,

    [Description("Содает")]
    Today
}
