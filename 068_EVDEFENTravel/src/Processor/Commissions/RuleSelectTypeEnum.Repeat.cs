/*
 * Picks among matching commission rules: the first found, or the one with the largest or smallest
 * commission amount.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Commissions;

public enum RuleSelectTypeEnum
{
    [Description(@"Первый найденный")]
    First,

    [Description(@"С максимальной Commission Amount")]
    MaximumCommissionAmount,

    [Description(@"С минимальной Commission Amount")]
    MinimumCommissionAmount
}
