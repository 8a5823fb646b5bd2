using System;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// A detector that the passive detector processor polls: it is due at NextCheckUtc, then
/// CheckProblemAsync registers or closes its problems.
/// </summary>
public interface IPassiveProblemDetector : IProblemDetector
{
    DateTime NextCheckUtc { get; }
    new DateTime? LastErrorUtc { get; set; }
    Task CheckProblemAsync(CancellationToken stoppingToken);
    Task<bool> CloseAllOpenedProblemsAsync(CancellationToken ct);
}
