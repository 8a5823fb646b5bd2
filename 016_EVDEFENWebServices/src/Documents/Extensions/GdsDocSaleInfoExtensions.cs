/*
 * Turns a sale record's passenger into a display name. Null or blank input gives null. Otherwise
 * slashes and ClearNameRegex matches become spaces, spaces are collapsed, and the text is
 * lowercased before CapitalizeString.
 */
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Documents.Extensions
{
public static class GdsDocSaleInfoExtensions
{
	public static string GetFullPassengerName(this GdsDocSaleInfo salesInfo)
	{
		if (salesInfo == null || string.IsNullOrWhiteSpace(salesInfo.Passenger))
			return null;
		string str = salesInfo.Passenger.Replace("/", " ").NormalizeSpaces().Trim();
		return RegexHelper.ClearNameRegex.Replace(str, " ").NormalizeSpaces().Trim().ToLowerInvariant().CapitalizeString();
	}
}
}
