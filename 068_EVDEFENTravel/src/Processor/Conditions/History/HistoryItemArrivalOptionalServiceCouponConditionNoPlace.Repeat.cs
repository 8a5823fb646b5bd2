using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Не удалось загрузить пункт прибытия с кодом для купона услуги
	/// </summary>
	public class HistoryItemArrivalOptionalServiceCouponConditionNoPlace : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 5460;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryItemArrivalOptionalServiceCouponConditionNoPlace() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие в историю.
		/// </summary>
		public static void Record(DataContext context,
			ArrivalCouponCondition condition,
			GdsOptionalServiceCoupon coupon,
			string code)
		{
			// This mirrors the ticket-coupon entry but for a service coupon, so the EMD number
			// takes the place of the ticket number.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				EmdNo = coupon.EmdNo,
				Coupon = coupon.ToString(false),
				Code = code
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The null-conditional reads let a missing payload still produce a title, with empty
			// code and EMD number.
			return $"Cannot obtain arrival place by code {data?.Code} for EMD {data?.EmdNo}.";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The coupon text is stored at write time and is shown as-is in the details.
			return data?.Coupon;
		}

		/// <summary>
		/// Данные события в истории.
		/// </summary>
		public class Data : DataBase
		{
			/// <summary>
			/// Номер документа услуги.
			/// </summary>
			public string EmdNo { get; set; }

			/// <summary>
			/// Купон услуги.
			/// </summary>
			public string Coupon { get; set; }

			/// <summary>
			/// Код точки прибытия, для которого не удалось загрузить данные.
			/// </summary>
			public string Code { get; set; }
		}
	}
}
