/*
 * Records a Trace history entry for an EMD-conditions condition when the reservation has no EMDs.
 * The payload carries only the condition id, and the fixed title ignores it.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	public class HistoryItemEmdConditionsNoEmds: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Passed to both the constructor and FastRecordAsync, so the entry and its display share
		/// this id.
		/// </summary>
		private const int Id=5452;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Trace;

		#endregion

		#region Construction/disposition

		public HistoryItemEmdConditionsNoEmds() : base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		/// <summary>
		/// Empty beyond what DataBase holds, because only the condition id set in RecordAsync is
		/// needed.
		/// </summary>
		public class Data: DataBase
			{
			}
		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, EmdConditionsCondition condition, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data
					{
					ConditionId=condition.Id,
					}, 
					ct);
			}

		#endregion
	
		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			// The message is fixed, so no GetData call is made and an unreadable payload does not
			// change the output.
			return "There are no EMDs in the reservation.";
			}
		#endregion
		}
	}
