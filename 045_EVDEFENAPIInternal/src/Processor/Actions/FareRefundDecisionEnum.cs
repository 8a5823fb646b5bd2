namespace EVDEFEN.API.Internal.Processor.Actions
{
    /// <summary>
    /// How a fare's refundability is decided: by its fare rule or forced either way.
    /// </summary>
    public enum FareRefundDecisionEnum
    {
        AccordingFareRule,
        Refundable,
        NonRefundable,
        // the names below are used by callers in this tree
        Undefined = 3,
        NotSet = 4,
    }
}
