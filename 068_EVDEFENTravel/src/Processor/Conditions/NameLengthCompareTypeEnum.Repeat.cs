/*
 * Name length comparison: longer or shorter than the given length.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum NameLengthCompareTypeEnum
{
    [Description("Больше")]
    Longer,

    [Description("Меньше")]
    Shorter

}
