/*
 * Event signature that passes only the id of the problem whose state changed.
 */
namespace EVDEFEN.Guard.Base;

public delegate void ProblemStateChangedDelegate(
    object sender,
    long problemId);
