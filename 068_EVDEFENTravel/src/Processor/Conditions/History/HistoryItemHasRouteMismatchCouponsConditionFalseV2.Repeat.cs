/*
 * Records and renders a warning entry (id 7112) for coupons whose match to segments could not be
 * found using the chosen parameters. Record stores the condition id, the compared-parameter flags
 * and a visualizer built from the TicketResultV2 array. Both ShowDetails and ShowHtmlDetails list
 * each set flag and then let the stored visualizer print itself. The plain-text and HTML views
 * differ only in the builder helpers and the visualizer's output flag.
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasRouteMismatchCouponsConditionFalseV2: HistoryItemConditionBase
	{
		private const int Id = 7112;
		/// <summary>
		/// Warning class, unlike the Info class used by the older 7076 entry.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemHasRouteMismatchCouponsConditionFalseV2()
			: base(Id, ItemClass)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			HasRouteMismatchCouponsCondition condition,
			HasMismatchedCouponsCondition.TicketResultV2[] results)
		{
			// The visualizer is built once at record time. The stored entry keeps that rendering
			// form rather than the raw TicketResultV2 array.
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				ComparedParameters = condition.ComparedParameters,
				Results = CouponSegmentCompareResultVisualizer.Create(results, true, false)
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// Constant title; the payload is not consulted.
			return "Coupons that do not correspond to segments could not be detected by specified parameters.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);
			if (item == null)
				return null;
			
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("Checked parameters:");
			if (item.ComparedParameters == ComparedCouponParametersEnum.Undefined)
				sb.AppendLine("\tundefined.");
			else
			{
				foreach (ComparedCouponParametersEnum val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
				{
					// Skips the combined value All and the empty value Undefined so that only
					// individual flags are listed.
					if (val == ComparedCouponParametersEnum.All || val == ComparedCouponParametersEnum.Undefined)
						continue;

					// Prints a value only when every one of its bits is present in the stored
					// flags.
					if ((val & item.ComparedParameters) != val)
						continue;

					sb.Append("\t- ");
					sb.AppendLine(val.DifferencesToHumanString());
				}
			}

			// Results is not null-checked; a payload without "R" would throw here.
			item.Results.Print(sb, 0, false);
			return sb.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			// Returns null when the entry has no payload, the same as the plain-text view.
			var item = GetData<Data>(historyEvent);
			if (item == null)
				return null;

			var sb = new System.Text.StringBuilder();
			sb.Paragraph("Checked parameters:");
			// The HTML view lists the same flags as the plain-text view, using the HtmlHistory
			// builder helpers.
			if (item.ComparedParameters == ComparedCouponParametersEnum.Undefined)
				sb.Line("undefined.");
			else
			{
				foreach (ComparedCouponParametersEnum val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
				{
					if (val == ComparedCouponParametersEnum.All || val == ComparedCouponParametersEnum.Undefined)
						continue;

					if ((val & item.ComparedParameters) != val)
						continue;

					// One HTML line per set flag, matching the tab-indented line in the plain-text
					// view.
					sb.LineStart().Append("- ").Append(val.DifferencesToHumanString()).LineEnd();
				}
			}

			// An empty paragraph separates the parameter list from the results.
			sb.Paragraph("");

			// The final argument selects HTML output; the plain-text view passes false.
			item.Results.Print(sb, 0, true);
			return sb.ToString();
		}

		#region Nested items

		public class Data : DataBase
		{
			/// <summary>
			/// Short JSON names keep stored payloads small. Renaming them would stop existing
			/// entries from deserializing.
			/// </summary>
			[JsonProperty("Params")]
			public ComparedCouponParametersEnum ComparedParameters { get; set; }
			[JsonProperty("R")]
			public CouponSegmentCompareResultVisualizer Results { get; set; }
		}
		#endregion
	}
}
