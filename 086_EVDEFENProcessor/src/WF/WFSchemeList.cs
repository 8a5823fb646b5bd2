using BrivoLio;

namespace EVDEFEN.Processor.WF;

/// <summary>
/// The list of the schemes that are not deleted, as the older scheme editor shows it.
/// </summary>
public static class WFSchemeList
{
	/// <summary>
	/// One item per scheme, by name: the enabled or last activated version as Actual, the newest
	/// version as Draft when it is a draft, and the active and running instances of the scheme.
	/// </summary>
	public static List<SchemeInfo> GetList(DataContext context)
	{
		var result = new List<SchemeInfo>();
		foreach (var last in Scheme.GetAllLastVersions(context))
		{
			var actual = Scheme.GetEnabledOrLastActivated(last.SchemeGuid, context);
			result.Add(new SchemeInfo
			{
				Actual = actual,
				Draft = last.State == SchemeStateEnum.Draft ? last : null,
				ActiveInstanceCount = actual == null ? 0 : SchemeInstance.GetActiveAndRunningCount(last.SchemeGuid.ToString(), context)
			});
		}
		return result.OrderBy(n => (n.Actual ?? n.Draft)?.Name).ToList();
	}
}
