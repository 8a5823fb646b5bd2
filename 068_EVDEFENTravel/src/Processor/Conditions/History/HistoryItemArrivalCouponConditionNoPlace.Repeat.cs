using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Не удалось загрузить пункт прибытия с кодом для купона тикета
	/// </summary>
	public class HistoryItemArrivalCouponConditionNoPlace : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 5294;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryItemArrivalCouponConditionNoPlace() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие в историю.
		/// </summary>
		public static void Record(DataContext context, ArrivalCouponCondition condition, GdsTicketCoupon coupon, string code)
		{
			// This is a Warning entry. The code that could not be resolved is kept together with
			// the ticket number, so the title can name both without loading the coupon again.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				TicketNo = coupon.TicketNo,
				Coupon = coupon.ToString(false),
				Code = code
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The null-conditional reads let an unreadable payload still give a title, with blanks
			// where the code and ticket number would be.
			return $"Cannot obtain arrival place by code {data?.Code} for ticket {data?.TicketNo}.";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The coupon text from ToString(false) is fixed when the entry is written and is shown
			// as-is in the details.
			return data?.Coupon;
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
			/// Купон тикета.
			/// </summary>
			public string Coupon { get; set; }

			/// <summary>
			/// Код точки прибытия, для которого не удалось загрузить данные.
			/// </summary>
			public string Code { get; set; }
		}
	}
}
