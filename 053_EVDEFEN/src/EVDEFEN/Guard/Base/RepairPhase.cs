/*
 * Stages of a repair action. Every name after Failed is an alias that shares one of the first four
 * values.
 */
using EVDEFEN.Guard.Base.Data;

namespace EVDEFEN.Guard.Base;

public enum RepairPhase
{
    Started,
    InProcess,
    Completed,
    Failed,
    Start = Started,
    ActionInProgress = InProcess,
    // used by 074 SystemCoreDetector
    Action = InProcess,
    Success = Completed
}
