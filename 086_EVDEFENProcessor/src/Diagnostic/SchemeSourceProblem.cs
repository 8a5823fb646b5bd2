/*
 * Records a diagnostic problem for one candidate selector of one scheme whose runs failed or took
 * too long. Each report carries one or more ErrorData runs. Update merges the stored and incoming
 * runs, keeping only the newest 10, so the problem, identified by scheme and selector, shows a
 * short recent history. The summary wording depends on whether the last run had an error message.
 * The description lists every kept run as HTML-encoded text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Processor.Diagnostic
{
    /// <summary>
    /// A candidate selector (source) of a scheme that failed to start or finish, or that worked
    /// longer than allowed. One problem per scheme and selector; later reports are merged and the
    /// last 10 runs are kept. A successful run resolves it.
    /// </summary>
    public class SchemeSourceProblem : IProblemData
    {
        /// <summary>
        /// Limit on the runs kept by Update. Older runs are dropped first.
        /// </summary>
        private const int MaxErrors = 10;

        [JsonConstructor]
        public SchemeSourceProblem(Guid schemeGuid, Guid candidateSelectorId, ErrorData[] errors)
        {
            SchemeGuid = schemeGuid;
            CandidateSelectorId = candidateSelectorId;
            // A null array from JSON becomes empty, so Errors is never null.
            Errors = errors ?? [];
        }

        /// <summary>
        /// Wraps one run in an array. A null run gives an empty history.
        /// </summary>
        public SchemeSourceProblem(Guid schemeGuid, Guid candidateSelectorId, ErrorData error)
            : this(schemeGuid, candidateSelectorId, error == null ? [] : [error])
        {
        }

        /// <summary>
        /// One failed or too long run of the source.
        /// </summary>
        public class ErrorData
        {
            /// <summary>
            /// Used by Json.NET. Error set means a failed run, and NextRunUtc with MaxWorkTime set
            /// means an over-long run.
            /// </summary>
            [JsonConstructor]
            public ErrorData(DateTime startUtc, DateTime stopUtc, string? error, DateTime? nextRunUtc, TimeSpan? maxWorkTime)
            {
                StartUtc = startUtc;
                StopUtc = stopUtc;
                Error = error;
                NextRunUtc = nextRunUtc;
                MaxWorkTime = maxWorkTime;
            }

            /// <summary>The run stopped with an error.</summary>
            public ErrorData(DateTime startUtc, DateTime stopUtc, string error) : this(startUtc, stopUtc, error, null, null)
            {
            }

            /// <summary>The run took longer than allowed, or its next run is already overdue.</summary>
            public ErrorData(DateTime startUtc, DateTime stopUtc, DateTime nextRunUtc, TimeSpan maxWorkTime)
                : this(startUtc, stopUtc, null, nextRunUtc, maxWorkTime)
            {
            }

            public DateTime StartUtc { get; }
            public DateTime StopUtc { get; }
            public string? Error { get; }
            public DateTime? NextRunUtc { get; }
            public TimeSpan? MaxWorkTime { get; }

            /// <summary>
            /// A failed run prints start, stop and message. Otherwise it prints the work time
            /// against the limit: for a 12:00 to 12:45 run with a 30-minute limit it shows "worked
            /// 0:45:00 (allowed 0:30:00)" and the next run time.
            /// </summary>
            public override string ToString() =>
                Error != null
                    ? $"{StartUtc:u} - {StopUtc:u}: {Error}"
                    : $"{StartUtc:u} - {StopUtc:u}: worked {StopUtc - StartUtc:g} (allowed {MaxWorkTime:g}), next run {NextRunUtc:u}";
        }

        public Guid SchemeGuid { get; }

        public Guid CandidateSelectorId { get; }

        public ErrorData[] Errors { get; }

        /// <summary>
        /// Joins both GUIDs with a colon, so the same selector in another scheme is a separate
        /// problem.
        /// </summary>
        public static string GetId(Guid schemeGuid, Guid candidateSelectorId) => $"{schemeGuid}:{candidateSelectorId}";

        [JsonIgnore]
        public ProblemTypeEnum ProblemType => ProblemTypeEnum.SchemeSourceError;

        [JsonIgnore]
        public string ProblemId => GetId(SchemeGuid, CandidateSelectorId);

        [JsonIgnore]
        public bool UseSelfNotifications => false;

        [JsonIgnore]
        public string ProblemName => "A scheme source does not work properly.";

        /// <summary>
        /// The problem never reports itself as outdated.
        /// </summary>
        [JsonIgnore]
        public bool IsActual => true;

        /// <summary>
        /// Runs accumulate (newest last, at most 10); null for another problem type.
        /// </summary>
        public IProblemData Update(IProblemData problemData) =>
            problemData is SchemeSourceProblem p
                ? new SchemeSourceProblem(SchemeGuid, CandidateSelectorId, Errors.Concat(p.Errors).TakeLast(MaxErrors).ToArray())
                : null;

        public Task OnNewCreatedAsync(DataContext context, DiscoveredProblem problem) => Task.CompletedTask;

        public void OnNewCreated(DataContext context, DiscoveredProblem problem)
        {
        }

        public Task<bool> OnResolveProblemAsync(DataContext context, DiscoveredProblem problem, CancellationToken ct) => Task.FromResult(true);

        public bool OnResolveProblem(DataContext context, DiscoveredProblem problem) => true;

        public IEnumerable<IProblemCommand> GetCommands() => [];

        public Task<IProblemCommandStartResult> StartCommandAsync(string commandId, CancellationToken ct = default) =>
            Task.FromResult((IProblemCommandStartResult)ProblemCommandStartResult.Unknown(commandId));

        public Task<string?> GetProblemSummaryHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default)
        {
            // Only the newest run decides the wording. With no runs, last is null and the text
            // says "works longer than allowed".
            var last = Errors.LastOrDefault();
            var text = $"A source of scheme {SchemeGuid} (selector {CandidateSelectorId}) " +
                       (last?.Error != null ? "stopped with an error." : "works longer than allowed.");
            // The whole sentence is encoded once before it is wrapped in a paragraph.
            return Task.FromResult<string?>("<p>" + WebUtility.HtmlEncode(text) + "</p>");
        }

        public Task<string?> GetProblemDescriptionHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default)
        {
            var sb = new StringBuilder();
            sb.Append("<p>Scheme ").Append(SchemeGuid).Append(", candidate selector ").Append(CandidateSelectorId).Append(".</p>");
            // The heading is singular only when exactly one run is kept.
            sb.Append("<p>").Append(Errors.Length == 1 ? "Run:" : "Runs:").Append("</p>");
            foreach (var error in Errors)
                sb.Append("<div>").Append(WebUtility.HtmlEncode(error.ToString())).Append("</div>");
            return Task.FromResult<string?>(sb.ToString());
        }
    }
}
