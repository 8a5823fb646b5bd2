/*
 * Records which tickets matched a ticket coupon status condition and renders them as a list.
 * Record copies each matched ticket's display number and coupons into TicketCouponsInfo entries.
 * ShowDetails prints each ticket number followed by its coupons, one per tab-indented line.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketCouponStatusConditionTrue : HistoryItemConditionBase
	{
		private const int Id = 7008;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTicketCouponStatusConditionTrue() : base(Id, ItemClass) { }

		public static void Record(DataContext context, TicketCouponStatusCondition condition, GdsTicket[] matched)
		{
			FastRecord(context, Id, ItemClass, null,
			           new Data
			           {
				           ConditionId = condition.Id,
				           Matched = matched.Select(x => new TicketCouponsInfo(x.DisplayTicketNo, x.Coupons)).ToArray()
			           });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Singular heading only for exactly one stored ticket; null data or an empty array
			// gives the plural heading.
			return data?.Matched?.Length == 1 ? "Found matched ticket:" : "Found matched tickets:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// Returns null when no snapshot or match list was stored.
			if (data?.Matched == null)
				return null;

			var text = new StringBuilder();

			foreach (var info in data.Matched)
			{
				text.AppendFormat("#{0}\n", info.TicketNo);

				foreach (var coupon in info.Coupons)
					text.AppendFormat("\t{0}\n", coupon);
			}

			return text.ToString();
		}

		public class Data : DataBase
		{
			public TicketCouponsInfo[] Matched { get; set; }
		}
	}
}
