using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor;
using BrivoLio;

namespace EVDEFEN.Tasks.Common;

/// <summary>
/// Checks virtual cards for upcoming expiration.
/// </summary>
public class CheckVCardExpirationTask : AutoRunTaskBase
{
	public CheckVCardExpirationTask() : base(typeof(CheckVCardExpirationAction))
	{
	}

	public override string Description => "Checks Virtual Cards Expiration date"; 

	/// <summary>
	/// Implement task startup schedule.
	/// </summary>
	/// <returns>A bool value used by the framework to determine if the task is to be run.</returns>
	public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct) =>
		ReadyToRunByScheduleAsync(context, typeof(CheckVCardExpirationTask), "0 7 */1 * *", ct);
}
