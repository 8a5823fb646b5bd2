/*
 * Records and displays a warning history event saying that the ticket route-change condition found
 * the route changed in the parameters it checks. Record saves the condition id, the selected
 * parameters and only the differing results. ShowDetails lists the selected parameters and passes
 * those results to HistoryItemHasRouteChangesConditionResult.AppendCompareResults.
 */
using System.Text;
using BrivoLio;
using BrivoLio.Gds;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasRouteChangesTicketConditionTrue : HistoryItemConditionBase
	{
		private const int Id = 7094;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemHasRouteChangesTicketConditionTrue()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, HasRouteChangesTicketCondition condition, HasRouteChangesCondition.Difference[] awaitedFails)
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
			// Missing Data yields null details.
			if (item == null)
				return null;

			var sb = new StringBuilder();
			sb.AppendLine("Checked parameters:");
			if (item.ComparedParameters == ComparedCouponParametersEnum.Undefined)
				sb.AppendLine("\tundefined.");
			else
			{
				// Each defined value except All and Undefined is printed when all of its bits are
				// in ComparedParameters, giving one line per selected parameter.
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
