/*
 * Age comparison direction: More 0, Less 1.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum AgeCompareTypeEnum
{
    More,
    Less
}
