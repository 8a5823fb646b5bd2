/*
 * Result when no TTL exists: fail and stop scheme processing, treat the comparison as true, or
 * treat it as false.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum NoTtlBehaviourEnum
{
    [Description("Сравнение происходит не верно и следует остановить обработку схемы")]
    FatalStop,

    [Description("Сравнение верно")]
    ConsiderTrue,

    [Description("Сравнение не верно")]
    ConsiderFalse,
}
