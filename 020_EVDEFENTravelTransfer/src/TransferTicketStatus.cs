namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// Values of the status column of the TIX table: a ticket row is written with 0 and set to 1
    /// when the ticket is voided (see TransferFillTixTableAction).
    /// </summary>
    public enum TransferTicketStatus : short
    {
        ISSUED = 0,
        VOIDED = 1
    }
}
