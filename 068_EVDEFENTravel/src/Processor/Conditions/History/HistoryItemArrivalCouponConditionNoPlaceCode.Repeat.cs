using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Не удалось загрузить код пункта прибытия для купона тикета
	/// </summary>
	public class HistoryItemArrivalCouponConditionNoPlaceCode : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 5293;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryItemArrivalCouponConditionNoPlaceCode() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие в историю.
		/// </summary>
		public static void Record(DataContext context, ArrivalCouponCondition condition, GdsTicketCoupon coupon)
		{
			// This is the earlier failure: no code could be found for the coupon at all, so unlike
			// the no-place entry there is no Code to store.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Coupon = coupon.ToString(false),
				TicketNo = coupon.TicketNo
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The null-conditional read keeps the title readable when the payload is missing.
			return $"Cannot obtain arrival place code for coupon of ticket {data?.TicketNo}.";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The stored coupon text is the only detail. It is null when the payload is missing,
			// and then no details are shown.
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
		}
	}
}
