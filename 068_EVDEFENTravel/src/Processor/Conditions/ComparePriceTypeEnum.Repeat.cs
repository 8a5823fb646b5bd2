/*
 * Which price is compared: unknown (0), the total (1), or the adult passenger total (2).
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum ComparePriceTypeEnum
{
    [Description("Неуказанная")]
    Unknown = 0,
    [Description("Общая")]
    Total = 1,
    [Description("Пассажира-ADT")]
    AdtTotal = 2,
}
