/*
 * Writes problem and repair notifications as single lines to the standard error stream by
 * overriding the two hooks of NotificationChannelBase. The logger, storage and detectors pass to
 * the base class unchanged. Both hooks always return true, so any write that does not throw counts
 * as delivered.
 */
using Microsoft.Extensions.Logging;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Notifiers.Console
{
	/*
	 * Sends notifications to console using Console.Error to make it redirectable to systemd-cat
	 */
	public class ConsoleChannel : NotificationChannelBase<ConsoleChannelConfig>
	{
		public ConsoleChannel(ILogger<ConsoleChannel> logger, IStorage storage, IEnumerable<IProblemDetector> problemDetectors) : base(logger, storage, problemDetectors)
		{
		}

		protected override async Task<bool> OnNotifyAsync(IProblem problem, CancellationToken ct)
		{
			// Active problems show importance and detector id, and closed problems show their
			// duration instead. Both use the last observation time in round-trip format, and
			// Last() throws if that list is empty.
			if (problem.IsActive)
				await System.Console.Error.WriteLineAsync($"{problem.Importance} {problem.ProblemDetectorId} [{problem.ExecutionModule}] {problem.ObservationTimesUtc.Last():O} - {problem.Data}");
			else
				await System.Console.Error.WriteLineAsync($"Close [{problem.ExecutionModule}] {problem.ObservationTimesUtc.Last():O} - {problem.Data} = {problem.Duration}");

			return true;
		}

		protected override async Task<bool> OnNotifyRepairActionAsync(RepairNotification notification, IProblem problem, CancellationToken ct)
		{
			string problemInfo = $"[{problem.ProblemDetectorId}] [{problem.ExecutionModule}] {problem.ObservationTimesUtc.Last():O} - {problem.Data}";

			string message = notification.Phase switch
			{
				RepairPhase.Start => $"Repair started   {problemInfo}",
				RepairPhase.ActionInProgress => $"Repair in process {problemInfo} — {notification.ActionDescription}",
				RepairPhase.Completed => $"Repair completed  {problemInfo}",
				RepairPhase.Failed => $"Repair failed     {problemInfo} — {notification.Error}",
				_ => $"Repair unknown phase {problemInfo} — {notification.Phase}"
			};

			await System.Console.Error.WriteLineAsync(message);
			return true;
		}
	}
}
