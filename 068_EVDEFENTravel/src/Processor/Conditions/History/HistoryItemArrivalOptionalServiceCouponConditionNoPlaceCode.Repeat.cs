using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Не удалось загрузить кода пункта прибытия для купона услуги
	/// </summary>
	public class HistoryItemArrivalOptionalServiceCouponConditionNoPlaceCode : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 5459;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryItemArrivalOptionalServiceCouponConditionNoPlaceCode() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие в историю.
		/// </summary>
		public static void Record(DataContext context, ArrivalCouponCondition condition, GdsOptionalServiceCoupon coupon)
		{
			// No code is stored, because none could be obtained for this service coupon.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Coupon = coupon.ToString(false),
				EmdNo = coupon.EmdNo
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The null-conditional read keeps the title readable when the payload is missing.
			return $"Cannot obtain arrival place code for coupon of EMD {data?.EmdNo}.";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Returns null when there is no payload, and then no details are shown.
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
		}
	}
}
