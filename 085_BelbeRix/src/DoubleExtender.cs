/*
 * Converts angles between degrees and radians, converts meters to miles, and tests a double for
 * zero.
 */
using TService = System.Double;

namespace BelbeRix;

public static class DoubleExtender
{
    public static double ToRadians(this double degrees)
    {
        return degrees * Math.PI / 180;
    }

    public static double ToDegrees(this double radians)
    {
        return radians * 180 / Math.PI;
    }

    public static double ToMiles(this double meters)
    {
        return meters * (0.00062136994949495);
    }

	public static bool IsZero(this double value)
	{
		// Double.Epsilon is the smallest positive double, so only zero passes.
		return Math.Abs(value) < TService.Epsilon;
	}
}
