/*
 * Async handler signature receiving a host id and a long problem id.
 */
namespace EVDEFEN.Control.Services;
public delegate Task ProblemStateChangedDelegate(string hostId, long problemId);
