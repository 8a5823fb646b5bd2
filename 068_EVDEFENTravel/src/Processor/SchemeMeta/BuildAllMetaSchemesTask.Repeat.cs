/*
 * Runs BuildAllMetaSchemesAction as an auto-run task on a daily schedule, with IsDisabled set to
 * true.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Processor.SchemeMeta
{
	public class BuildAllMetaSchemesTask : AutoRunTaskBase
	{
		public BuildAllMetaSchemesTask()
			: base(typeof(BuildAllMetaSchemesAction))
		{
		}


		public override string Description => "Check and build meta-info for all schemes";


		public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
		{
			// In standard cron fields this reads minute 30, hour 4, every day.
			return ReadyToRunByScheduleAsync(context, typeof(BuildAllMetaSchemesTask), "30 4 */1 * *", ct);
		}

		public override bool IsDisabled => true;
	}
}
