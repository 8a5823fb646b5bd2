/*
 * Records and displays a warning history event saying that the ticket route-change condition found
 * no change in the parameters it checks. Record saves the condition id, the selected parameters
 * and the comparison results. ShowDetails lists the selected parameters and passes the results to
 * HistoryItemHasRouteChangesConditionResult.AppendCompareResults.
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
	public class HistoryItemHasRouteChangesTicketConditionFalse : HistoryItemConditionBase
	{
		private const int Id = 7095;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemHasRouteChangesTicketConditionFalse()
			: base(Id, ItemClass)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			HasRouteChangesTicketCondition condition,
			HasRouteChangesCondition.Difference[] results)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				ComparedParameters = condition.ComparedParameters,
				Results = results
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Reservation route has not changed in the specified parameters.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);
			// Missing Data gives null instead of a partial text.
			if (item == null)
				return null;

			var sb = new StringBuilder();
			sb.AppendLine("Checked parameters:");
			if (item.ComparedParameters == ComparedCouponParametersEnum.Undefined)
				sb.AppendLine("\tundefined.");
			else
			{
				// Every defined value except All and Undefined is listed when all of its bits
				// appear in ComparedParameters. A selection made of two flags therefore prints two
				// lines, one per flag.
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
