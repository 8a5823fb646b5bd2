/*
 * Records that an optional service coupon condition was disabled and forced to a fixed result for
 * a coupon's EMD. Unlike the other entries, it passes the context's last GDS session descriptor
 * when recording. It also stores the condition's display name, cut to 75 characters, only when the
 * condition cannot be found in the scheme.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.WF;
using CouponCondition = EVDEFEN.Travel.Processor.Conditions.EmdConditions.CouponCondition;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemOptionalServiceCouponConditionForcedResult: HistoryItemConditionBase
	{
		private const int Id = 5455;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemOptionalServiceCouponConditionForcedResult(): base(Id, ItemClass)
		{
		}
		
		public static Task RecordAsync(DataContext context, CouponCondition condition, DataFabric.GdsOptionalServiceCoupon coupon, bool result, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
			{
				ConditionId = condition.Id, Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
				EmdNo = coupon.EmdNo, Result = result
			}, ct);
		}
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);
			if (d == null)
				return "Condition is disabled.";
			// The title is fetched with a limit of 80 and then cut to 50 characters, so long names
			// stay short inside the quoted title.
			var title = d?.GetTitle(historyEvent.GetScheme(context), 80);
			if (title?.Length > 50)
			{
				title = title.Truncate(50);
			}

			return d.Result ? $"\"{title}\" condition is disabled and always true." : $"\"{title}\" condition is disabled and always false.";
		}
		
		public class Data: DataBase
		{
			public string EmdNo { get; set; }

			public bool Result { get; set; }
		}
	}

}
