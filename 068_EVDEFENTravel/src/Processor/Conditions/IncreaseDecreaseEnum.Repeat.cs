/*
 * Direction of a change: unspecified (zero), increase or decrease.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum IncreaseDecreaseEnum
{
    [Description("Не указано")]
    Unspecified,

    [Description("Увел.")]
    Increase,

    [Description("Умен.")]
    Decrease
}
