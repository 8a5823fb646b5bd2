/*
 * Carries a ticket number, its coupons and an optional sync flag for history display; every
 * constructor that takes coupons turns null into an empty array.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class TicketCouponsInfo
	{
		public TicketCouponsInfo()
		{
		}
        public TicketCouponsInfo(string ticketNo, IEnumerable<GdsTicketCoupon> coupons)
        {
	        TicketNo = ticketNo;
	        Coupons = coupons?.ToArray() ?? [];
		}
        public TicketCouponsInfo(GdsTicket ticket)
        {
            TicketNo = ticket.DisplayTicketNo;
            Coupons = ticket.Coupons?.ToArray()??[];
            // True only for Synchronized or ManualChecked; the other constructors leave IsSynced
            // null.
            IsSynced = ticket.SyncState==BrivoLio.SyncStateEnum.Synchronized || ticket.SyncState == BrivoLio.SyncStateEnum.ManualChecked;
        }

		public bool? IsSynced { get; set; }
		public string TicketNo { get; set; }
		public GdsTicketCoupon[] Coupons { get; set; }
    }
}
