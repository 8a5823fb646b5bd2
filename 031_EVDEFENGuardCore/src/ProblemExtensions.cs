using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Log text of a problem.
/// </summary>
public static class ProblemExtensions
{
    /// <summary>
    /// One line naming the problem: id, detector, module/context, state and observation count.
    /// </summary>
    public static string Display(this IProblem problem)
    {
        if (problem == null) return "(no problem)";
        return $"#{problem.Id} {problem.ProblemDetectorId} [{problem.ExecutionModule}/{problem.ExecutionContext}] " +
               $"{(problem.IsActive ? "active" : "closed")}{(problem.IsTestProblem ? " test" : "")}, {problem.FailCount} case(s): {problem.Data}";
    }
}
