/*
 * Kind of split a condition looks for: any split, a split onto an extra blank, or a split with an
 * extra blank.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum SplitCheckTypeEnum
{
    [Description("Любой Split")]
    Any,

    [Description("Split на доп. бланк")]
    SplitTo,

    [Description("Split с дополнительным бланком")]
    SplitFrom
}
