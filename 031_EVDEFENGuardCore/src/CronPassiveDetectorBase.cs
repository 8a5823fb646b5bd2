/*
 * Computes a passive detector's next due check time from its configuration and a cron schedule,
 * and parses cron strings in either of two syntaxes.
 */
using NCrontab.Advanced;
using NCrontab.Advanced.Enumerations;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

public abstract class CronPassiveDetectorBase<TCronPassiveDetectorConfig, TProblemPresenter>(
	IProblemRegistrar problemRegistrar,
	string executionContextName) : PassiveDetectorBase<TCronPassiveDetectorConfig, TProblemPresenter>(problemRegistrar, executionContextName) 
	where TCronPassiveDetectorConfig : CronPassiveDetectorConfigBase, new() where TProblemPresenter : IProblemPresenter, new()
{
	public override DateTime NextCheckUtc
	{
		get
		{
			// A test request makes the check due ten seconds after the last one, even when the
			// detector is disabled.
			if (Config.IsTestActivated)
				return LastCheckUtc.AddSeconds(10);
			if (!Config.Enabled)
				return DateTime.MaxValue;
			// Before the first check (LastCheckUtc still at its default) or with no schedule,
			// MinValue makes the check due at once.
			if(Equals(LastCheckUtc, default(DateTime)) || Config.CrontabSchedule == null)
				return DateTime.MinValue;
			return Config.CrontabSchedule.GetNextOccurrence(LastCheckUtc);
		}
	}

	private static bool TryParseSchedule(string cronSchedule, out CrontabSchedule schedule)
	{
		// The six-field format with seconds is tried first, then the standard five-field format.
		schedule = CrontabSchedule.TryParse(cronSchedule, CronStringFormat.WithSeconds) ??
		           CrontabSchedule.TryParse(cronSchedule);

		return schedule != null;
	}
}
