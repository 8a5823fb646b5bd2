/*
 * Defines problem severity levels and the contract for a life check. Each async member takes a
 * DataContext and a CancellationToken.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Maintenance.DataFabric;
using BelbeRix;
using Timestamp = System.Int64;


namespace EVDEFEN.Maintenance.LifeCheck
{
    /// <summary>
    /// Levels rise in severity from Trace (0) to Emergency (5). Recall shares the value 1 with
    /// Debug.
    /// </summary>
    public enum ProblemLevel
    {
        Trace = 0,
        Debug = 1,
        Info = 2,
        Warning = 3,
        Error = 4,
        Emergency = 5,
        // used by 074 LifeCheckerDetector: the level from which a problem is reported
        Recall = Debug
    }

    public interface ILifeChecker
    {
        Task<bool> IsEnabledAsync(DataContext context, CancellationToken ct);
        Task<LifeCheckResult> GetResultAsync(DataContext context, CancellationToken ct);
        /// <summary>
        /// Extracts typed data from a result already obtained through GetResultAsync.
        /// </summary>
        T GetDataFromResult<T>(LifeCheckResult result);
        bool IsProblem { get; }
        Task<ProblemDescription> GetProblemDescriptionAsync(DataContext context, CancellationToken ct);
    }
}
