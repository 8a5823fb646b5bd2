/*
 * Turns a start action value into text for display. None uses a global resource string and the
 * other named actions use localized literals. Any unlisted value falls back to its enum name.
 */
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.WF
{
	public static class GdsStartActionEnumHelper
	{
		public static string ToHumanString(this GdsStartActionEnum value)
		{
			return value switch
			{
				GdsStartActionEnum.None => GlobalStrings.GdsStartActionEnum_None,
				GdsStartActionEnum.IssueTicket => "issue tickets".Localize(),
				GdsStartActionEnum.Email => "notify by e-mail".Localize(),
				GdsStartActionEnum.NoNewPQ => "do not create new PQ".Localize(),
				GdsStartActionEnum.StopProcess => "stop processing, notify by e-mail and place on queue".Localize(),
				_ => value.ToString(),
			};
		}
	}
}
