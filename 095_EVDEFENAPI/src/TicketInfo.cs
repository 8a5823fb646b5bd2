/*
 * Holds one ticket for the v1 refund checks; it is set once in the constructor and is read-only
 * after that.
 */
using System;
using System.Linq;

namespace EVDEFEN.API
{
    /// <summary>
    /// A ticket as the refund checks (v1) report it.
    /// </summary>
    public class TicketInfo
    {
        public TicketInfo(string ticketNumber, string carrier, DateTime? issueDate, string[] couponStatuses, DateTime syncTime)
        {
            TicketNumber = ticketNumber;
            Carrier = carrier;
            IssueDate = issueDate;
            // A null status list becomes an empty array, so CouponStatuses is never null and
            // callers can enumerate it directly.
            CouponStatuses = couponStatuses ?? Array.Empty<string>();
            SyncTime = syncTime;
        }

        public string TicketNumber { get; }
        public string Carrier { get; }
        public DateTime? IssueDate { get; }
        public string[] CouponStatuses { get; }
        public DateTime SyncTime { get; }
    }
}
