namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Implicit numbering from 0; append new flags only at the end.
    /// </summary>
    public enum SchemeCheckFlagEnum
    {
        HasGdsBooking,
        BackOfficeBooking,
        EmdProcessing,
        HistorySnapshot,
        TicketProcessing,
        BookingProcessing
    }
}
