namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// BookingTotal is 0, so it is the default amount type.
    /// </summary>
    public enum AmountTypeEnum
    {
        BookingTotal,

        PAXTotal
    }
}
