using BelbeRix;
using System.Diagnostics;

namespace BrivoLio.History
{
    /// <summary>
    /// Values are explicit from NoResult = 0, so an unset result reads as NoResult, and reordering
    /// keeps stored numbers.
    /// </summary>
    public enum ProcessingResultEnum
    {
        NoResult = 0,
        Completed = 1, // Normal event, something succeeded, processing finished
        Repeat = 2, // Event completed because the process is not important, should use repeatWithDelay and complete actual event
        Pause = 3, // Event completed because the process cannot be a part of data provider business logic (for example master service unavailable)
        PostponeError = 4, // Event completed because the process unable to sucess because of error
        PostponeInterrupt = 5, // Event completed because the process unable to sucess because of interrupt
        FatalPostpones = 6, // Event completed because of error or interrupt because of too many tries
        FatalError = 7, // Event completed because of error which is known that have to be fixed manually
        // the names below are used by callers in this tree
        Success = Completed,
    }

    /// <summary>
    /// Lower byte values are more severe. A filter such as &lt;= Warning (10) keeps Fatal, Error
    /// and Warning, but also Unclassified at 0.
    /// </summary>
    public enum WorkHistoryItemClassEnum : byte
    {
        // the web admin's (092) names for an event of no class
        Default = 0,
        None = 0,
        Unclassified = 0,
        Fatal = 1,
        Error = 2,
        Warning = 10,
        Info = 50,
        Trace = 100,
        Debug = 255,
        // the names below are used by callers in this tree
        CommandTransaction = 3,
        BookingAction = 4,
        BookingAmedise = 5,
        Job = 6,
        Request = 7,
        Exceptions = 8,
        Raw = 9,
        Files = 11,
        DidNotHappen = 12,
        invoicing = 13,
        // used by 020 EVDEFEN.Travel.Transfer (Flight Search invoicing)
        Undefined = Unclassified,
        System = 14,
        Invoice = 15,
        Communication = 16,
        Attention = 17,
        Service = 18,
        UserIn = 19,
        Notes = 20,
        // used by 046 EVDEFEN.Travel.BSP
        Exception = Exceptions,
        WorkItem = 21,
        Problem = 22,
        BspLink = 23,
        // used by 026 EVDEFEN.Travel.Travelport.DataFabric (history items)
        Information = Info,
        Gds = 24,
        All = 25,
    }
}
