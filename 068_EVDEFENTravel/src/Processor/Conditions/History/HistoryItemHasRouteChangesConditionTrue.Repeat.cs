/*
 * Records and displays a warning history event saying that a route-change condition found
 * differences in the parameters it checks. Record saves the condition id, the selected parameters
 * and the differing results. ShowDetails reads them back, lists the selected parameters and passes
 * the results to HistoryItemHasRouteChangesConditionResult.AppendCompareResults for the rest of
 * the text.
 */
using System.Text;
using BrivoLio;
using BrivoLio.Gds;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasRouteChangesConditionTrue : HistoryItemConditionBase
	{
		private const int Id = 7084;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemHasRouteChangesConditionTrue()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, HasRouteChangesCondition condition, HasRouteChangesCondition.Difference[] awaitedFails)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				ComparedParameters = condition.ComparedParameters,
				Results = awaitedFails.Where(y => y.DifferenceType != ComparedCouponParametersEnum.Undefined).ToArray()
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Reservation route changed in the specified parameters.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);
			// Missing Data gives no details at all rather than a partial text.
			if (item == null)
				return null;

			var sb = new StringBuilder();
			sb.AppendLine("Checked parameters:");
			if (item.ComparedParameters == ComparedCouponParametersEnum.Undefined)
				sb.AppendLine("\tundefined.");
			else
			{
				// Each defined enum value is tested against the stored selection, and All and
				// Undefined are never listed. A value is printed only when every one of its bits
				// is set in ComparedParameters. For a selection A|B, A & (A|B) equals A, so A is
				// listed; an unselected C gives a different value and is skipped.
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

			HistoryItemHasRouteChangesConditionResult.AppendCompareResults(item.Results, sb);

			return sb.ToString();
		}


		#region Nested items

		public class Data : DataBase
		{
			public ComparedCouponParametersEnum ComparedParameters { get; set; }

			public HasRouteChangesCondition.Difference[] Results { get; set; }
		}

		#endregion
	}
}
