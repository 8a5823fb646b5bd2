/*
 * Names the flags a scheme check can refer to. The first six members take implicit values 0 to 5
 * and the rest explicit values 6 to 34, so each value is distinct. There is no Flags attribute and
 * values are sequential, so bitwise OR gives another member: BackOfficeBooking (1) | EmdProcessing
 * (2) is 3, HistorySnapshot.
 */
namespace EVDEFEN.Processor.WF
{
    public enum SchemeCheckFlagEnum
    {
        HasGdsBooking,
        BackOfficeBooking,
        EmdProcessing,
        HistorySnapshot,
        TicketProcessing,
        BookingProcessing,
        // the names below are used by callers in this tree
        HistoryAtCurrentTime = 6,
        HistoryAtWhichExists = 7,
        GdsBook = 8,
        IsSchemeProcessing = 9,
        SetSizeEmptyPossible = 10,
        FunctionOutputsHistorical = 11,
        StartTriggered = 12,
        ContextPointer = 13,
        IssueTicketWithoutReservation = 14,
        EmulateFirstTimeProcessing = 15,
        Pnr = 16,
        OpenJaw = 17,
        IsTicket = 18,
        IsBooking = 19,
        History = 20,
        SetSizeValid = 21,
        FunctionOutputsPNR = 22,
        Processing = 23,
        OfflineAnalysis = 24,
        SchemeExecuted = 25,
        CheckPlan = 26,
        AlwaysTryLoadFromBeginning = 27,
        AlwaysNeedDataFromBeginning = 28,
        ShowHistoryTab = 29,
        SaveHistoryOnSuccess = 30,
        Book = 31,
        Ticket = 32,
        ReEntrance = 33,
        RequiresMainItem = 34,
    }
}
