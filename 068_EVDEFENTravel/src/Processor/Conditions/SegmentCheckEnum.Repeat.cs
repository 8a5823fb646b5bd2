/*
 * Which segment a check looks at: any, the first, the last, a middle one, or all.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum SegmentCheckEnum
{
    [Description(@"Любой")]
    Any,

    [Description(@"Первый")]
    First,

    [Description(@"Последний")]
    Last,

    [Description(@"Промежуточный")]
    Middle,

    [Description(@"Все")]
    All
}
