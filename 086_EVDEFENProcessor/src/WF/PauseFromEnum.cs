namespace EVDEFEN.Processor.WF
{
    public enum PauseFromEnum
    {
        /// <summary>
        /// Reference points for a pause; implicit numbering means members must not be reordered.
        /// </summary>
        Current,
        FirstComingFlightSegment,
        TtlExpires,
        CompletionDate,
        TicketIssueDate,
        OriginalDepartureDate,
        LastFlightSegment,
        TicketValidity
    }
}
