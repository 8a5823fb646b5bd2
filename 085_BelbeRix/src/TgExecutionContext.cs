using System.Diagnostics;

namespace BelbeRix;

/// <summary>
/// What is known about the flow of execution the code runs in.
/// </summary>
public static class TgExecutionContext
{
	/// <summary>
	/// The trace id of the current activity (W3C trace id in hex, or the root id of a
	/// hierarchical id), shared by every span of one trace; null outside any activity.
	/// </summary>
	public static string? TraceIdentifier
	{
		get
		{
			var activity = Activity.Current;
			if (activity == null) return null;
			return activity.IdFormat == ActivityIdFormat.W3C ? activity.TraceId.ToHexString() : activity.RootId;
		}
	}
}
