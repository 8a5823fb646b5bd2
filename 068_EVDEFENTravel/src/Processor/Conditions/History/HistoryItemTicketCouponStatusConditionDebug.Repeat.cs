/*
 * Records and renders a debug-class history event that lists a reservation's tickets and the
 * coupon statuses a condition searches for. Record wraps every ticket in a TicketCouponsInfo and
 * copies the condition's Statuses. ShowDetails prints each ticket with its coupons, then the
 * searched statuses.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using System.Text;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketCouponStatusConditionDebug: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public TicketCouponsInfo[] Info { get; set; }

			public GdsTicketCouponStatusEnum[] Statuses { get; set; }
		}

		private const int Id = 7007;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemTicketCouponStatusConditionDebug()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCouponStatusCondition condition, GdsTicket[] allTickets)
		{
			FastRecord(context, Id, ItemClass, null,
				new Data
				{
					ConditionId = condition.Id,
					Statuses = condition.Statuses,
					Info = allTickets.Select(x => new TicketCouponsInfo(x)).ToArray(),
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// The singular wording is used only for exactly one ticket; null data or null Info
			// gives the plural.
			return data?.Info?.Length == 1 ? "Reservation ticket:" : "Reservation tickets:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Info == null) return null;

			var sb = new StringBuilder();
			foreach (var info in data.Info)
			{
				sb.AppendFormat("#{0}", info.TicketNo);
				// The note is added only when IsSynced equals false, marking tickets left out of
				// the check.
				if (info.IsSynced == false)
					sb.Append(" (non-synchronized, not taken into account)");
				sb.AppendLine();
				foreach (var coupon in info.Coupons)
				{
					// Each coupon goes on its own tab-indented line under its ticket number.
					sb.AppendFormat("\t{0}\n", coupon);
				}
			}

			// The heading is singular for exactly one status, and each status then goes on its own
			// tab-indented line by its human name.
			sb.AppendFormat(data.Statuses.Length == 1 ? "Search for status:\n" : "Search for statuses:\n");
			foreach (var s in data.Statuses)
			{
				sb.AppendFormat("\t{0}\n", s.ToHumanString());
			}

			return sb.ToString();
		}
	}
}
