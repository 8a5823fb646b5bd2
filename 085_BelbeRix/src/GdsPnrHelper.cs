/*
 * Formats a reservation locator for display according to the distribution system name, which is
 * matched case-insensitively.
 */
using System.Diagnostics.CodeAnalysis;

namespace BelbeRix;
public static class GdsPnrHelper
{
	[return: NotNullIfNotNull(nameof(pnr))]
	public static string? DisplayPnr(this string? gdsName, string? pnr)
	{
		if (string.IsNullOrWhiteSpace(pnr) || string.IsNullOrWhiteSpace(gdsName))
			return pnr;
		if (string.Equals(gdsName, "Galileo", StringComparison.OrdinalIgnoreCase)
			|| string.Equals(gdsName, "Worldspan", StringComparison.OrdinalIgnoreCase)
			|| string.Equals(gdsName, "Apollo", StringComparison.OrdinalIgnoreCase))
		{
			string[] parts = pnr.Split('|');
			// Only a value with exactly one '|' is split: for the first name, "AB12|CD34" becomes
			// "AB12(1G) & CD34(uAPI)", while the third name has no branch here and is returned
			// unchanged.
			if (parts.Length == 2)
			{
				if (string.Equals(gdsName, "Galileo", StringComparison.OrdinalIgnoreCase))
					return $"{parts[0]}(1G) & {parts[1]}(uAPI)";
				else if (string.Equals(gdsName, "Worldspan", StringComparison.OrdinalIgnoreCase))
					return $"{parts[0]}(1P) & {parts[1]}(uAPI)";
			}
		}
		return pnr;
	}
}
