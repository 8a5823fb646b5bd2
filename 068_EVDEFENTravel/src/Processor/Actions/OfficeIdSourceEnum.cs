namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// Manual is 0, so an office ID source that is never set reads as Manual.
/// </summary>
public enum OfficeIdSourceEnum
{
    Manual,

    Operational,

    Ticketing,

    Creating,

    Responsible,
    // the names below are used by callers in this tree
    IataProfile = 5,
}
