/*
 * Records and displays an info history event describing how a reservation's current flight
 * segments compare with its ticketed base segments. Record stores the condition id, the selected
 * parameters, all current segments, the base segments and the per-segment differences. ShowDetails
 * rebuilds a report in four parts: checked parameters, comparison results, reservation segments
 * and base segments. AppendCompareResults is public and static and writes one block per difference
 * into a caller's StringBuilder.
 */
using System.Text;
using BrivoLio;
using BrivoLio.Gds;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasRouteChangesTicketConditionResult : HistoryItemConditionBase
	{
		private const int Id = 7093;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasRouteChangesTicketConditionResult()
			: base(Id, ItemClass)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			HasRouteChangesTicketCondition condition,
			GdsFlightSegment[] allSegments,
			GdsTinyFlightSegment[] baseSegments,
			HasRouteChangesCondition.Difference[] awaitedFails)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				ComparedParameters = condition.ComparedParameters,
				AllSegments = allSegments,
				BaseSegments = baseSegments,
				Results = awaitedFails
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Comparing current route with ticketed route.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);
			// Without Data nothing is shown.
			if (item == null)
				return null;

			var sb = new StringBuilder();
			sb.AppendLine("Checked parameters:");
			if (item.ComparedParameters == ComparedCouponParametersEnum.Undefined)
				sb.AppendLine("\tundefined.");
			else
			{
				// Lists each defined parameter other than All and Undefined whose bits are all
				// contained in ComparedParameters. For a selection A|B, both A and B are printed.
				foreach (ComparedCouponParametersEnum val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
				{
					if (val == ComparedCouponParametersEnum.All || val == ComparedCouponParametersEnum.Undefined)
						continue;

					if ((val & item.ComparedParameters) != val)
						continue;

					sb.Append("\t- ");
					sb.AppendLine(val.DifferencesToHumanString());
				}
			}

			sb.AppendLine("Comparison results:");
			AppendCompareResults(item.Results, sb);
			sb.AppendLine();

			sb.AppendLine("Reservation flights segments:");
			// A null or empty array prints a single "No segments." line.
			if (item.AllSegments?.Length > 0)
			{
				foreach (var s in item.AllSegments)
				{
					sb.AppendLine(s.ToHumanString(false));
				}
			}
			else
			{
				sb.AppendLine("No segments.");
			}

			sb.AppendLine();
			sb.AppendLine("Base segments:");
			if (item.BaseSegments?.Length > 0)
			{
				foreach (var s in item.BaseSegments)
				{
					sb.AppendLine(s.ToHumanString(false));
				}
			}
			else
			{
				sb.AppendLine("No base segments.");
			}

			return sb.ToString();
		}

		public static void AppendCompareResults(HasRouteChangesCondition.Difference[] results, StringBuilder sb)
		{
			// Null or empty results produce the single " everything matches." line instead of
			// blocks.
			if (results?.Length > 0)
			{
				foreach (var d in results)
				{
					// Each difference is expected to carry a BaseSegment, and it is printed first
					// in every branch.
					sb.AppendFormat("\tBase segment:  {0}\n", d.BaseSegment.ToHumanString(false));

					// The current segment is chosen in this order: an explicit CompareSegment,
					// else a single candidate, else several candidates printed with a warning,
					// else none. With two candidates, both are listed as Segment lines before the
					// warning and the difference summary.
					if (d.CompareSegment != null)
					{
						sb.AppendFormat("\tCurrent segment: {0}\n", d.CompareSegment.ToHumanString(false));

						if (d.DifferenceType == ComparedCouponParametersEnum.Undefined)
							sb.AppendLine("\t\tNo differences.");
						else
							sb.AppendFormat("\t\tDiffers in: {0}.\n", d.DifferenceType.DifferencesToHumanString());
					}
					else if (d.CandidateSegments?.Length == 1)
					{
						sb.AppendFormat("\tCurrent segment: {0}\n", d.CandidateSegments[0].ToHumanString(false));

						if (d.DifferenceType == ComparedCouponParametersEnum.Undefined)
							sb.AppendLine("\t\tNo differences.");
						else
							sb.AppendFormat("\t\tDiffers in: {0}.\n", d.DifferenceType.DifferencesToHumanString());
					}
					else if (d.CandidateSegments?.Length > 1)
					{
						foreach (var candidate in d.CandidateSegments)
						{
							sb.AppendFormat("\tSegment: {0}\n", candidate.ToHumanString(false));
						}

						sb.AppendLine("\t\tWarning! Multiple segments matching the base segment.");
						if (d.DifferenceType == ComparedCouponParametersEnum.Undefined)
							sb.AppendLine("\t\tNo differences.");
						else
							sb.AppendFormat("\t\tDiffers in: {0}.\n", d.DifferenceType.DifferencesToHumanString());
					}
					else if ((d.CandidateSegments?.Length ?? 0) == 0)
					{
						sb.AppendLine((d.DifferenceType & ComparedCouponParametersEnum.SegmentRemoved) ==
						              ComparedCouponParametersEnum.SegmentRemoved
							? "\t\tSegment matching the base segment was removed."
							: "\t\tNo segments matching the base segment.");
					}

					// A blank line separates the blocks of consecutive differences.
					sb.AppendLine();
				}
			}
			else
			{
				sb.AppendLine(" everything matches.");
			}
		}


		#region Nested items

		public class Data : DataBase
		{
			public ComparedCouponParametersEnum ComparedParameters { get; set; }
			public GdsFlightSegment[] AllSegments { get; set; }
			public GdsTinyFlightSegment[] BaseSegments { get; set; }
			public HasRouteChangesCondition.Difference[] Results { get; set; }
		}

		#endregion
	}
}
