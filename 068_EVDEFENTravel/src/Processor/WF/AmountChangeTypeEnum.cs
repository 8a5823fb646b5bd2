namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// NoMatter is 0, so it is the default change type.
    /// </summary>
    public enum AmountChangeTypeEnum
    {
        NoMatter,

        CurrencyRates,

        NonCurrencyRates
    }
}
