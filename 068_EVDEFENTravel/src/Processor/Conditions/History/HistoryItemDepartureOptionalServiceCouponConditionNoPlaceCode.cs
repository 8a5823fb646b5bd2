/*
 * Records and shows an Info history entry for when an EMD optional-service coupon gives no
 * departure place code at all. RecordAsync stores the condition id, coupon text and EMD number
 * through FastRecordAsync. ShowTitle and ShowDetails read them back through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	public class HistoryItemDepartureOptionalServiceCouponConditionNoPlaceCode: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Shared by the base constructor and FastRecordAsync, so recording and display refer to
		/// the same entry type.
		/// </summary>
		private const int Id=5457;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemDepartureOptionalServiceCouponConditionNoPlaceCode(): base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public string EmdNo { get; set; }
			public string Coupon { get; set; }
			}

		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, DepartureCouponCondition condition, GdsOptionalServiceCoupon coupon, CancellationToken ct)
			{
			// No code is stored here, because the entry records that none was obtained; the
			// sibling NoPlace entry stores the code that failed.
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data 
					{
					ConditionId=condition.Id,
					Coupon=coupon.ToString(false, false, GdsEnum.Unknown, false, false, null, false, null), 
					EmdNo=coupon.EmdNo
					}, 
					ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			// If GetData returns null, the null-conditional access leaves the EMD number blank
			// instead of throwing.
			return $"Cannot obtain departure place code for coupon of EMD {data?.EmdNo}.";
			}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			return data?.Coupon;
			}
		#endregion
		}
	}
