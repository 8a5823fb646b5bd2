using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// How a session ends with the PNR; None is zero.
/// </summary>
public enum GdsActionEndEnum
{
    None,

    /// <summary>Close, save and keep PNR in GDS</summary>
    ER,

    /// <summary>Close, save, but erase PNR from GDS</summary>
    E,
    // the names below are used by callers in this tree
    Discard = 3,
    Store = 4,
    DoNothing = 5,
    Ignore = 6,
    Write = 7,
    Ok = 8,
    PNR = 9,
    CommitAndRead = 10,
    Retrieve = 11,
    End = 12,
    Commit = 13,
    ForSave = 14,
    EndTransactionRetrieveAndIgnore = 15,
    Nothing = 16,
    Save = 17,
    Final = 18,
    Continue = 19,
    IgnoreAndCommit = 20,
    CommitSave = 21,
    CommitKeepDirty = 22,
    PNR_Edited = 23,
    Success = 24,
    NoOperation = 25,
    Queue = 26,
    IgnoreAndSplit = 27,
    Cancel = 28,
    // used by 019 EVDEFEN.Travel.Ixtarel
    CommitAndReread = CommitAndRead,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    ReReadPnr = CommitAndRead,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    Bypass = 29,
    File = 30,
    Keep = 31,
    Leave = 32,
    ProcessBook = 33,
}
