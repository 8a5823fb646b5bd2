/*
 * Price a comparison is made against: unspecified (zero), the original price, the current actual
 * price, or the first saved price.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum PriceCompareBaseEnum
{
    [Description(@"Не указано")]
    Unspecified,

    [Description(@"Относительно исходной цены")]
    Original,

    [Description(@"Относительно текущей актуальной цены")]
    Current,

    [Description(@"Относительно первичной сохраненной цены")]
    Reference
}
