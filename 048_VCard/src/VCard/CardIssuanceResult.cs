namespace VCard
{
    /// <summary>
    /// Result of a card issue attempt: the overall state, the issued card when there is one, and
    /// any error text.
    /// </summary>
    public class CardIssuanceResult
    {
        /// <summary>
        /// Card and error text are optional so one constructor covers both success and failure.
        /// </summary>
        public CardIssuanceResult(CardIssuanceResultEnum result, VirtualCard? card = null, string? errorInfo = null)
        {
            Result = result;
            Card = card;
            ErrorInfo = errorInfo;
        }

        /// <summary>
        /// Overall result state of attempt to get cards info
        /// </summary>
        public CardIssuanceResultEnum Result { get; }

        /// <summary>
        /// Requested card information
        /// </summary>
        public VirtualCard? Card { get; }

        /// <summary>
        /// Any error or additional information
        /// </summary>
        public string? ErrorInfo { get; }
    }
}
