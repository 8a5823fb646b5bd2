using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// A detector that reports and closes its own problems.
/// </summary>
public interface IActiveProblemDetector : IProblemDetector
{
    new IActiveProblemDetectorConfig Config { get; }
    Task<bool> TestAsync(CancellationToken ct);
    Task<bool> CloseAllOpenedProblemsAsync(CancellationToken ct);
}
