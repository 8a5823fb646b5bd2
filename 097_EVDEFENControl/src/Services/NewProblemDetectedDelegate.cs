/*
 * Async handler signature receiving a host id and a ProblemData.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Services;
public delegate Task NewProblemDetectedDelegate(string hostId, ProblemData problem);
