namespace EVDEFEN.Guard.Core.Data;

/// <summary>
///   Enumerates the possible states of a problem.
/// </summary>
public enum ProblemStateEnum
{
  /// <summary>
  ///   Indicates the problem is actively occurring.
  /// </summary>
  Active,

  /// <summary>
  ///   Indicates the problem has been resolved and is no longer occurring.
  /// </summary>
  Resolved
}
