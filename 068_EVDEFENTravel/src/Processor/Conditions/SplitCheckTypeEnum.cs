/*
 * Split direction to check: any, split to, or split from.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum SplitCheckTypeEnum
{
    Any,

    SplitTo,

    SplitFrom
}
