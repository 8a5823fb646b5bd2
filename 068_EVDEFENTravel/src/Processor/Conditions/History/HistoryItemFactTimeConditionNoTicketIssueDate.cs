/*
 * Records and shows an Info history entry for a fact-time condition whose tickets have no issue
 * date. Only the condition id goes through FastRecordAsync, and both the title and the details are
 * fixed strings that do not depend on the stored payload.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	public class HistoryItemFactTimeConditionNoTicketIssueDate: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Shared by the constructor and FastRecordAsync, so the recorded entry and its display
		/// match.
		/// </summary>
		private const int Id=7038;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemFactTimeConditionNoTicketIssueDate() : base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		/// <summary>
		/// Has no members of its own; RecordAsync fills only the condition id.
		/// </summary>
		public class Data: DataBase
			{
			}
		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, FactTimeCondition condition, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data 
					{
					ConditionId=condition.Id
					}, 
				ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			return "No Issue date for tickets.";
			}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
			{
			// Fixed text: with no issue date, the time check cannot be made.
			return "The condition cannot be verified.";
			}
		#endregion
		}
	}
