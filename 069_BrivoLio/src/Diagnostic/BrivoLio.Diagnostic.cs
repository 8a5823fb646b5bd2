using Microsoft.Win32;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using System.ComponentModel;
using Newtonsoft.Json;
using EVDEFEN.Guard.Base;

namespace BrivoLio.Diagnostic
{
    public enum ProblemStatusEnum
    {
        Active,
        Resolved,
        Suppressed,
        // the names below are used by callers in this tree
        Discovered = 3,
        Open = 4,
    }

    public interface IProblemData
    {
        /// <summary>
        /// JsonIgnore members are left out when Newtonsoft.Json serializes problem data. Type, id,
        /// name and the notification flag are therefore not restored on deserialization and must
        /// come from the implementing class.
        /// </summary>
        [JsonIgnore]
        ProblemTypeEnum ProblemType { get; }

        [JsonIgnore]
        string ProblemId { get; }

        /// <summary>
        /// The merged result is the return value, so callers should keep the returned instance; the
        /// interface allows either this object or a new one.
        /// </summary>
        IProblemData Update(IProblemData problemData);
        Task OnNewCreatedAsync(DataContext context, DiscoveredProblem problem);
        void OnNewCreated(DataContext context, DiscoveredProblem problem);
        /// <summary>
        /// Each hook has a sync and an async form. Only the async resolve takes a cancellation
        /// token, and both resolve forms report the outcome as a bool.
        /// </summary>
        Task<bool> OnResolveProblemAsync(DataContext context, DiscoveredProblem problem, CancellationToken ct);
        bool OnResolveProblem(DataContext context, DiscoveredProblem problem);

        /// <summary>
        /// Whenever we have to use self maintainig notifications, problem type class has to return true.
        /// </summary>
        [JsonIgnore]
        bool UseSelfNotifications { get; }

        /// <summary>
        /// Human readable problem name, if null, the problem type name will be used.
        /// </summary>
        [JsonIgnore]
        string ProblemName { get; }

        /// <summary>
        /// Returns list of supported commands.
        /// </summary>
        /// <returns></returns>
        IEnumerable<IProblemCommand> GetCommands();

        /// <summary>
        /// Start command with specified ID.
        /// </summary>
        /// <returns></returns>
        Task<IProblemCommandStartResult> StartCommandAsync(string commandId, CancellationToken ct = default);

        /// <summary>
        /// Get problem summary as HTML-formatted text.
        /// </summary>
        /// <returns></returns>
        Task<string?> GetProblemSummaryHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default);

        /// <summary>
        /// Get problem details as HTML-formatted text.
        /// </summary>
        /// <returns></returns>
        Task<string?> GetProblemDescriptionHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default);

        bool IsActual { get; }
    }

    /// <summary>
    /// Interface of single command which may be started for single type of problem.
    /// </summary>
    public interface IProblemCommand
    {
        string CommandId { get; }
        string Name { get; }
        string Description { get; }
    }

    /// <summary>
    /// Result of command starting.
    /// </summary>
    public interface IProblemCommandStartResult
    {
        string CommandId { get; }
        string Name { get; }
        bool Success { get; }
        /// <summary>
        /// IsAsync is reported alongside Success, so a successful start does not by itself mean the
        /// command has finished.
        /// </summary>
        bool IsAsync { get; }
        string Error { get; }
        string Note { get; }
    }
}
