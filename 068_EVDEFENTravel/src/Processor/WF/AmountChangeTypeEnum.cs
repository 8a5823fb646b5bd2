namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// NoMatter is 0, so it is the default change type.
    /// </summary>
    public enum AmountChangeTypeEnum
    {
        NoMatter,

        CurrencyRates,

        NonCurrencyRates,

        // the scheme editor's name of the option that sets no condition on the reason
        Empty = NoMatter
    }
}
