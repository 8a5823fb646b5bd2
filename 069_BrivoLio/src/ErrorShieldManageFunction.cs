/*
 * Runs shield cleanup as a global singleton function with a 24-hour interval passed to its base.
 * It deletes shields whose last occurrence is over ten days old and reports how many were removed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BrivoLio;

public class ErrorShieldManageFunction : SingletonFunctionBase
{
	public ErrorShieldManageFunction() : base("ErrorShieldManage", SingletonFunctionScopeEnum.Global,
		TimeSpan.FromHours(24))
	{
	}


	protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart,
		string dataCustomData, CancellationToken ct)
	{
		var count = await ErrorShield.RemoveOldErrorThresholdsAsync(context, TimeSpan.FromDays(10), ct).ConfigureAwait(false);
		return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, $"Removed {count} error shields.");
	}
}
