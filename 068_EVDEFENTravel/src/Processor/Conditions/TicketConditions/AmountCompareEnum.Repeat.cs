/*
 * Amount comparison: Zero (whose description reads "equal"), less or more.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum AmountCompareEnum
{
    [Description("Равна")]
    Zero,

    [Description("Меньша")]
    Less,

    [Description("Больше")]
    More
}
