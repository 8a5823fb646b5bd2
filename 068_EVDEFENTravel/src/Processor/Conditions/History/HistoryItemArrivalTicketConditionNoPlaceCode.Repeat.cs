using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Не удалось загрузить код пункта прибытия для тикета
	/// </summary>
	public class HistoryItemArrivalTicketConditionNoPlaceCode : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 5279;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryItemArrivalTicketConditionNoPlaceCode() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие в историю.
		/// </summary>
		public static void Record(DataContext context, ArrivalTicketCondition condition, string ticketNo)
		{
			// Only the ticket number is stored, because no code was available to record.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				TicketNo = ticketNo
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Unlike its sibling entries, this dereferences data without a null check, so an
			// unreadable payload throws here.
			return $"Cannot obtain arrival place code for ticket {data.TicketNo}.";
		}

		/// <summary>
		/// Данные события в истории.
		/// </summary>
		public class Data : DataBase
		{
			/// <summary>
			/// Номер тикета.
			/// </summary>
			public string TicketNo { get; set; }
		}
	}
}
