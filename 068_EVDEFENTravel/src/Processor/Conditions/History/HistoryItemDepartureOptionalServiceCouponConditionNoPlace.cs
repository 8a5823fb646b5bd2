/*
 * Records and shows an Info history entry for when no departure place can be found by a given code
 * for an EMD optional-service coupon. RecordAsync packs the condition id, EMD number, coupon text
 * and code into Data and passes it to FastRecordAsync. ShowTitle and ShowDetails read that Data
 * back through GetData.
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
	public class HistoryItemDepartureOptionalServiceCouponConditionNoPlace: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Given to both the base constructor and FastRecordAsync, so the recorded entry and its
		/// display class use the same id.
		/// </summary>
		private const int Id=5458;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemDepartureOptionalServiceCouponConditionNoPlace(): base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public string EmdNo { get; set; }
			public string Coupon { get; set; }
			public string Code { get; set; }
			}

		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, DepartureCouponCondition condition, GdsOptionalServiceCoupon coupon, string code, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data 
					{
					ConditionId=condition.Id,
					EmdNo=coupon.EmdNo, 
					Coupon=coupon.ToString(false, false, GdsEnum.Unknown, false, false, null, false, null), 
					Code=code
					}, 
					ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			// The null-conditional access keeps a missing payload from throwing; the code and EMD
			// number then appear as empty text.
			return $"Cannot obtain departure place by code {data?.Code} for EMD {data?.EmdNo}.";
			}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			return data?.Coupon;
			}

		#endregion
		}
	}
