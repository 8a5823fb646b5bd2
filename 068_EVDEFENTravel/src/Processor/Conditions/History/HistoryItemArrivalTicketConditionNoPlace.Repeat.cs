using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Не удалось загрузить пункт прибытия с кодом для тикета
	/// </summary>
	public class HistoryItemArrivalTicketConditionNoPlace : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 5278;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryItemArrivalTicketConditionNoPlace() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие в историю.
		/// </summary>
		public static void Record(DataContext context, ArrivalTicketCondition condition, string ticketNo, string code)
		{
			// The ticket number is passed in by the caller rather than read from a coupon, so
			// there is no coupon text and no ShowDetails.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				TicketNo = ticketNo,
				Code = code
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The null-conditional reads let a missing payload still yield a title.
			return $"Cannot obtain arrival place by code {data?.Code} for ticket {data?.TicketNo}.";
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

			/// <summary>
			/// Код точки прибытия, для которого не удалось загрузить данные.
			/// </summary>
			public string Code { get; set; }
		}
	}
}
