namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// ToString yields these four-letter names as written; CKIN is 0.
/// </summary>
public enum AddSsrTypeEnum
{
    CKIN,

    SEMN,

    CLID,

    CTCE,
    // the names below are used by callers in this tree
    SEAT = 4,
}
