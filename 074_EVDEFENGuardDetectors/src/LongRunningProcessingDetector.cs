/*
 * Finds workflow scheme instances on this host that have run longer than the configured daemon
 * worker time and signals their processes: SIGTERM past that limit, and SIGKILL past the limit
 * times Config.KillFactor. A backend query narrows the candidates; then each Processor string is
 * parsed for host and PID, and the host is rechecked exactly. Only signals that the kill syscall
 * accepted are recorded, and they are returned as a JSON problem. With no candidates, or no
 * successful signal, there is no problem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Detectors;
using Mono.Unix.Native;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using Serilog;

namespace EVDEFEN.Guard.Detectors;

public class LongRunningProcessingDetector : CronPassiveDetectorBase<LongRunningProcessingDetectorConfig, LongRunningProcessingDetectorPresenter>
{
    private readonly ILogger _logger = Log.ForContext<LongRunningProcessingDetector>();

    public LongRunningProcessingDetector(IProblemRegistrar problemRegistrar) : base(problemRegistrar, "Long running processing detection")
    {
    }

    /// <inheritdoc />
    protected override async Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken ct)
    {
        var context = new DataContext(null);
        try
        {
            // Value in minutes; it serves as both the query cutoff and the TERM threshold.
            var maxMinutes = BrivoLio.Settings.DaemonsSettings.MaximumProcessorDaemonWorkerTime;
            DateTime threshold = DateTime.UtcNow.AddMinutes(-1 * maxMinutes);

            // Получаем все записи SchemeInstance, которые запущены, отмечены как работающие на этом хосте и превысили пороговое время
            var criterias = new List<BackendParameter>
            {
                new("Started", threshold, BackendParameterCompareEnum.Less),
                new("Processor", Environment.MachineName + "%", BackendParameterCompareEnum.Like),
                new(null, new List<BackendParameter>()
                {
                    new("state", (int)EVDEFEN.Processor.WorkItemStateEnum.Running, BackendParameterCompareEnum.Equal),
                    new("state", (int)EVDEFEN.Processor.WorkItemStateEnum.Loading, BackendParameterCompareEnum.Equal)
                }, BackendParameterCompareEnum.Or)
            };

            var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(criterias, context, false, ct).ConfigureAwait(false);
            // No overdue instances means nothing to signal and no problem.
            if (instances.Count == 0) return new CheckProblemResult();

            _logger.Warning("Found {LongRunningCount} long running scheme instances", instances.Count);

            // For example, maxMinutes 45 and KillFactor 1.5 give killLimit 67.5; an instance at 50
            // minutes gets TERM, and one at 70 gets KILL.
            var killLimit = maxMinutes * Config.KillFactor;
            var actionsTaken = new List<ProcessAction>();

            foreach (var inst in instances)
            {
                // Instances without a Started value cannot be timed and are left alone.
                if (!inst.Started.HasValue) continue;
                // Parse Processor to get hostname and PID
                if (!DiagnosticHelper.ParseProcessFullName(inst.Processor, out string hostName, out string _, out int pid))
                {
                    _logger.Warning("Could not parse Processor string: {Processor}", inst.Processor);
                    continue;
                }

                // Only act on matching host
                if (!string.Equals(hostName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                {
                    // The LIKE filter is a prefix match, so the Processor of a host whose name
                    // merely starts with this one, such as web10 for web1, is dropped here.
                    _logger.Warning("Machine name is not this host: {MachineName}", hostName);
                    continue;
                }

                // Fractional minutes; an instance at exactly maxMinutes matches neither branch and
                // is not signalled.
                var runningMinutes = (DateTime.UtcNow - inst.Started.Value).TotalMinutes;

                // Forcefully kill if exceeding kill threshold
                if (runningMinutes > killLimit)
                {
                    // Mono.Unix Syscall.kill returns -1 on failure, for example when the PID no
                    // longer exists or belongs to another user; failed signals are not recorded.
                    if (Syscall.kill(pid, Signum.SIGKILL) != -1)
                    {
                        actionsTaken.Add(new ProcessAction { Action = "KILL", Pid = pid, MainItemId = inst.MainItemId, StartedAt = inst.Started.Value, RunningMinutes = runningMinutes });
                    }
                }
                else if (runningMinutes > maxMinutes)
                {
                    // Soft request for graceful shutdown (SIGTERM)
                    if (Syscall.kill(pid, Signum.SIGTERM) != -1)
                    {
                        actionsTaken.Add(new ProcessAction { Action = "TERM", Pid = pid, MainItemId = inst.MainItemId, StartedAt = inst.Started.Value, RunningMinutes = runningMinutes });
                    }
                }
            }

            if (actionsTaken.Count == 0) return new CheckProblemResult();

            // This anonymous payload is serialized with System.Text.Json default settings, so the
            // property names stay as written: Host, Timestamp, KillFactor, MaxMinutes,
            // KillLimitMinutes and Actions.
            var actionResult = new
            {
                Host = Environment.MachineName,
                Timestamp = DateTime.UtcNow,
                KillFactor = Config.KillFactor,
                MaxMinutes = maxMinutes,
                KillLimitMinutes = killLimit,
                Actions = actionsTaken
            };

            var json = JsonSerializer.Serialize(actionResult);
            return new CheckProblemResult(json);
        }
        finally
        {
            // Disposed on every path, including the early returns.
            await context.DisposeAsync();
        }
    }

    /// <summary>
    /// Describes an action taken on a process
    /// </summary>
    private class ProcessAction
    {
        /// <summary>
        /// Either KILL or TERM, matching the signal that was sent.
        /// </summary>
        public string Action { get; set; } = string.Empty;
        public int Pid { get; set; }
        public string MainItemId { get; set; } = string.Empty;
        public DateTime StartedAt { get; set; }
        public double RunningMinutes { get; set; }
    }
}
