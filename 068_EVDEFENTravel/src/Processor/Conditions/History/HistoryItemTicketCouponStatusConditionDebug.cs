/*
 * Records and displays a debug history event listing every reservation ticket with its coupons,
 * next to the coupon statuses the condition searches for. RecordAsync wraps each GdsTicket in a
 * TicketCouponsInfo and copies the condition's Statuses. ShowDetails prints each ticket with its
 * coupons indented by a tab, then lists the searched statuses.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketCouponStatusConditionDebug : HistoryItemConditionBase
	{
		private const int Id = 7007; // ~HI: ~Debug
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemTicketCouponStatusConditionDebug() : base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public GdsTicketCouponStatusEnum[] Statuses { set; get; }
			public TicketCouponsInfo[] Info { set; get; }
		}

		public static Task RecordAsync(DataContext context, TicketCouponStatusCondition condition, GdsTicket[] allTickets, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Statuses = condition.Statuses,
				Info = allTickets.Select(x => new TicketCouponsInfo(x)).ToArray()
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The singular heading is used only when exactly one ticket is stored; zero tickets or
			// missing data take the plural.
			return (data?.Info?.Length == 1 ? "Reservation ticket:" : "Reservation tickets:");
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Info == null) return null;

			var sb = new StringBuilder();
			foreach (var p in data.Info)
			{
				sb.AppendFormat("#{0}", p.TicketNo);
				// Tickets whose IsSynced is false get a note that they are not taken into account.
				if (p.IsSynced == false)
					sb.Append(" (non-synchronized, not taken into account)");

				sb.AppendLine();

				foreach (var coupon in p.Coupons)
				{
					sb.AppendFormat("	{0}\n", coupon);
				}
			}
			// The heading is singular or plural according to the number of statuses searched.
			sb.AppendFormat(data.Statuses.Length == 1 ? "Search for status:\n" : "Search for statuses:\n");
			foreach (var status in data.Statuses)
			{
				sb.AppendFormat("	{0}\n", status.ToHumanString());
			}
			return sb.ToString();
		}
	}
}
