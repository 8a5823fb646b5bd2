/*
 * Tax refund class: nonrefundable, refundable, or NonrefundableAsFare. Nonrefundable is zero, so
 * an unset value counts as not refundable.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.Processor.Tax;

[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum TaxRefundableEnum
{
    [Description("Невозвратный")]
    Nonrefundable,
    [Description("Возвратный")]
    Refundable,
    [Description("Невозвратный как таксы")]
    NonrefundableAsFare,
}
