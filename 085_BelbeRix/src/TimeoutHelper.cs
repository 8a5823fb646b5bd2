namespace BelbeRix;

public static class TimeoutHelper
{
	/// <summary>
	/// Returns the remaining timeout in the same units as elapsedTimeout. -1 means infinite and is
	/// kept unless breakAfter caps it; 0 means none and stays 0. Example: 5000 requested, 1200
	/// elapsed gives 3800.
	/// </summary>
	public static int TimeoutLeft(this int requestedTimeout, long elapsedTimeout, int breakAfter = int.MaxValue)
	{
		if (requestedTimeout < -1)
			throw new ArgumentException("requestedTimeout can be -1, 0 or positive value", nameof(requestedTimeout));

		switch (requestedTimeout)
		{
			case -1: // infinite timeout expected
				return (breakAfter < int.MaxValue) ? breakAfter : -1;

			case 0: // no timeout expected
				return 0;
		}

		// Request timeout probably can be exceeded on first check, since it is int, and connect time is a long. 
		// Timeout itself (-1 or 0) is important to keep.
		return Math.Max(0, requestedTimeout - (int)elapsedTimeout);
	}
}
