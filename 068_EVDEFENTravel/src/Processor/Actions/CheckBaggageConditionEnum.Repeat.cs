/*
 * Baggage check mode: no worse than the segment's priced allowance, or allowed in the quote at
 * that price.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

public enum CheckBaggageConditionEnum
{
    [Description("Как в расчете на сегменте")]
    NotWorse,

    [Description("В ПК по данной цене")]
    BaggageAllowed
}
