namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// BookingTotal is 0, so it is the default amount type.
    /// </summary>
    public enum AmountTypeEnum
    {
        BookingTotal,

        PAXTotal,
        // the names below are used by callers in this tree
        AdtTotal = 2,
        Total = 3,
        Current = 4,
        New = 5,
    }
}
