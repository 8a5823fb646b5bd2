/*
 * Whether a condition applies to all passengers or to one.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum PassengerAllOneEnum
{
    [Description("Все")]
    All,

    [Description("Один")]
    One
}
