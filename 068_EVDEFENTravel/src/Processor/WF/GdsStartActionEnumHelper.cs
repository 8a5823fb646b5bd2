/*
 * Extension that turns a GdsStartActionEnum value into localized display text: None comes from a
 * resource string, the other known values from localized English phrases.
 */
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.WF
{
	public static class GdsStartActionEnumHelper
	{
		public static string ToHumanString(this GdsStartActionEnum value)
		{
			switch (value)
			{
				case GdsStartActionEnum.None:
					return GlobalStrings.GdsStartActionEnum_None;
				case GdsStartActionEnum.IssueTicket:
					return "issue tickets".Localize();
				case GdsStartActionEnum.Email:
					return "notify by e-mail".Localize();
				case GdsStartActionEnum.NoNewPQ:
					return "do not create new PQ".Localize();
				case GdsStartActionEnum.StopProcess:
					return "stop processing, notify by e-mail and place on queue"
						.Localize();
				// Values without a case fall back to the enum's name.
				default:
					return value.ToString();
			}
		}
	}
}
