/*
 * Age comparison direction: more or less than the given age.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum AgeCompareTypeEnum
{
    [Description("Больше")]
    More,

    [Description("Меньше")]
    Less

}
