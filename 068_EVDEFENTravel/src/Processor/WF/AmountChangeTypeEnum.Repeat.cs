/*
 * Whether an amount comparison uses currency rates: it does not matter (0), with rates, or without
 * them.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.WF;

public enum AmountChangeTypeEnum
{
    [Description("Не имеет значения")]
    NoMatter = 0,

    [Description("В сравнении используются курсы валют")]
    CurrencyRates,

    [Description("В сравнении не используются курсы валют")]
    NonCurrencyRates,
}
