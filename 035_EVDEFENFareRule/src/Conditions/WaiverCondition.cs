/*
 * A fare rule condition naming waiver cases such as visa rejection or illness. It never matches a
 * ticket or price quote, since both IsMatch overloads return false. GetWeight adds 2000 to the
 * base weight. BuildText lists each flag set in WaiverType as readable text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json.Serialization;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions
{
	public class WaiverCondition : FareRuleCondition
	{
		[Similar]
		public WaiverTypeEnum WaiverType
		{
			get;
		}

		[JsonConstructor]
		public WaiverCondition(WaiverTypeEnum waiverType) : base(null)
		{
			WaiverType = waiverType;
		}

		public override string ToString()
		{
			return WaiverType.ToString() + base.ToString();
		}

		public override int GetWeight()
		{
			// The fixed 2000 is added on top of whatever the base computes.
			return base.GetWeight() + 2000;
		}

		public override void BuildText(StringBuilder sb, int indentLevel)
        {
			List<string> strings = new List<string>();
			// WaiverType is read as a flag combination. Each defined value except Undefined is
			// tested with HasFlag, in the order Enum.GetValues returns, which is sorted by value.
			foreach (WaiverTypeEnum v in Enum.GetValues(typeof(WaiverTypeEnum)))
			{
				if (v == WaiverTypeEnum.Undefined)
					continue;

				if (WaiverType.HasFlag(v))
					strings.Add(v.ToHumanString());
			}
			sb.InsertTabs(indentLevel);
			// One case gives "- In case of death." Several are joined with ", " and a final " or
			// ", so VisaRejection with Illness gives "- In cases of visa rejection or illness."
			if (strings.Count == 1)
				sb.Append("- In case of ").Append(strings[0]);
			else
			{
				sb.Append("- In cases of ");
				for (int i = 0; i < strings.Count; i++)
				{
					if (i > 0)
						sb.Append(i == strings.Count - 1 ? " or " : ", ");
					sb.Append(strings[i]);
				}
			}

            sb.AppendLine(".");
        }

        public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
		{
			return false;
		}

		public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
		{
			return false;
		}
	}
	
	public static class WaiverTypeEnumHelper
	{
		/// <summary>
		/// Gives display words for waiver types; unlisted values fall back to the enum name.
		/// </summary>
		public static string ToHumanString(this WaiverTypeEnum v)
		{
			switch (v)
			{
				case WaiverTypeEnum.VisaRejection:
					return "visa rejection";
				case WaiverTypeEnum.Death:
					return "death";
				case WaiverTypeEnum.Illness:
					return "illness";
				case WaiverTypeEnum.ScheduleChange:
					return "schedule change";
				default:
					return v.ToString();
			}
		}
	}
}
