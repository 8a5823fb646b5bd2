/*
 * Name length comparison direction: Longer 0, Shorter 1.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum NameLengthCompareTypeEnum
{
    Longer,
    Shorter,
}
