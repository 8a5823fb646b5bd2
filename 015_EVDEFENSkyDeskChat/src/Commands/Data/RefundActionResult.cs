namespace EVDEFEN.SkyDesk.Chat.Commands.Data
{
    /// <summary>
    /// Texts of refund command results.
    /// </summary>
    public static class RefundActionResult
    {
        /// <summary>
        /// The refund command named no ticket to refund.
        /// </summary>
        public const string NoTicketsToRefundMsg = "No tickets to refund.";
    }
}
