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
        UnreliableResult
    }
}
