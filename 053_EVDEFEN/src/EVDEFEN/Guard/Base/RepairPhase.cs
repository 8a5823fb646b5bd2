using EVDEFEN.Guard.Base.Data;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Stage reported in a repair notification.
/// </summary>
public enum RepairPhase
{
    Started,
    InProcess,
    Completed,
    Failed,
    Start = Started,
    ActionInProgress = InProcess
}
