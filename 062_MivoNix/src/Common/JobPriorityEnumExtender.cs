namespace MivoNix.Common;

/// <summary>
/// Extension methods for working with <see cref="JobPriorityEnum"/>.
/// </summary>
public static class JobPriorityEnumExtender
{
	/// <summary>
	/// Returns the next higher priority level, saturating at level 6.
	/// Returns <see langword="null"/> when <paramref name="priority"/> is <see langword="null"/>.
	/// </summary>
	public static JobPriorityEnum? OneLevelUp(this JobPriorityEnum? priority)
	{
		if (priority == null) return null;

		var nextPriority = (int)priority;
		// A value of 6 or above is returned unchanged, so 3 becomes 4 and 6 stays 6.
		if (nextPriority < 6)
			nextPriority++;

		return (JobPriorityEnum)nextPriority;
	}
}
