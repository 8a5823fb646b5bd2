/*
 * Event signature that hands subscribers the data of a newly detected problem.
 */
namespace EVDEFEN.Guard.Base;

public delegate void NewProblemDetectedDelegate(
    object sender,
    ProblemData problem);
