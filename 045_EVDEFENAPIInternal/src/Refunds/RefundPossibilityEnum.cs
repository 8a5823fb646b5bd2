namespace EVDEFEN.API.Internal.Refunds
{
    /// <summary>
    /// Outcome of testing whether a ticket can be voided or refunded; UnreliableResult marks a
    /// result not to be trusted as final.
    /// </summary>
    public enum RefundPossibilityEnum
    {
        NotProcessed,
        Voidable,
        FullRefund,
        RefundWithPenalty,
        TaxRefund,
        NoRefund,
        UnreliableResult,
        // the names below are used by callers in this tree
        None = 7,
        Refundable = 8,
        VoidOnly = 9,
        RefundableFull = 10,
        RefundableTaxesOnly = 11,
        VoluntaryRefund = 12,
    }
}
