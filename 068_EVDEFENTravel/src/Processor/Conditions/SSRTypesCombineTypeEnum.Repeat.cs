/*
 * How several SSR types combine in a condition: with or, or with and.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum SSRTypesCombineTypeEnum
{
    [Description("Or")]
    CombineOr,

    [Description("And")]
    CombineAnd
}
