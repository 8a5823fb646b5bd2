/*
 * Records the Info-class history entry stating that the reservation has no flights cancelled
 * without a new alternative. Both RecordAsync overloads, one for the plain condition type and one
 * for the ticket condition type, store only the condition id with the context's last GDS session
 * descriptor. ShowTitle returns a fixed sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemCancelledWithoutAltFalse :
		HistoryItemConditionBase
	{
		private const int Id = 5349;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemCancelledWithoutAltFalse() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeCondition condition, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id}, ct);
		}

		/// <summary>
		/// Same body as the overload above; only the type of the condition parameter differs.
		/// </summary>
		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeTicketCondition condition, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "There are no flights in the reservation that were canceled without a new alternative.";
		}

		public class Data : DataBase
		{
		}
	}
}
