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
        // the names below are used by callers in this tree (the NDC reshop's names for the above)
        None = NotProcessed,
        Refundable = RefundWithPenalty,
        VoidOnly = Voidable,
        RefundableFull = FullRefund,
        RefundableTaxesOnly = TaxRefund,
        VoluntaryRefund = RefundWithPenalty,
    }
}
