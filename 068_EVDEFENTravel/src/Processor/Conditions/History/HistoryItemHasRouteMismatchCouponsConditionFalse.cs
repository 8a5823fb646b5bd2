/*
 * Records and renders a Warning history entry reporting that coupons mismatching their segments
 * could not be detected under the parameters of a HasRouteMismatchCouponsCondition. Record runs
 * synchronously, storing the condition id, ComparedParameters and the per-ticket results from
 * HasMismatchedCouponsCondition. ShowDetails lists each set parameter flag, then passes the ticket
 * results to AppendTicketResults on HistoryItemHasMismatchedCouponsConditionResult.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Text;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasRouteMismatchCouponsConditionFalse : HistoryItemConditionBase
	{
		private const int Id = 7076;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemHasRouteMismatchCouponsConditionFalse()
			: base(Id, ItemClass)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			HasRouteMismatchCouponsCondition condition,
			HasMismatchedCouponsCondition.TicketResult[] results)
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
			return "Coupons that do not correspond to segments could not be detected by specified parameters.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);
			if (item == null)
				return null;

			var sb = new StringBuilder();
			sb.AppendLine("Checked parameters:");
			if (item.ComparedParameters == ComparedCouponParametersEnum.Undefined)
				sb.AppendLine("\tundefined.");
			else
			{
				foreach (ComparedCouponParametersEnum val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
				{
					if (val == ComparedCouponParametersEnum.All || val == ComparedCouponParametersEnum.Undefined)
						continue;

					// Keeps only members whose bits are all contained in ComparedParameters.
					if ((val & item.ComparedParameters) != val)
						continue;

					sb.Append("\t- ");
					// Uses the extension-method form of DifferencesToHumanString with no separator
					// argument, unlike the other entries, which pass ", ".
					sb.AppendLine(val.DifferencesToHumanString());
				}
			}

			HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(item.Results, sb);

			return sb.ToString();
		}


		#region Nested items

		/// <summary>
		/// Payload type, declared after the members; ShowDetails reads it back from the event
		/// through GetData&lt;Data&gt;.
		/// </summary>
		public class Data : DataBase
		{
			public ComparedCouponParametersEnum ComparedParameters { get; set; }
			public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
		}

		#endregion
	}
}
