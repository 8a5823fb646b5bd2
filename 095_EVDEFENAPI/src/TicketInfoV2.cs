/*
 * An immutable ticket summary with value equality over every field, where coupon statuses are
 * compared element by element in order. A Newtonsoft ShouldSerialize hook drops the equivalent
 * fare when it has no currency.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.API
{
    public class TicketInfoV2 : IEquatable<TicketInfoV2>
    {
        [JsonConstructor]
        public TicketInfoV2(
            string ticketNumber, 
            string carrier, 
            DateTime? issueDate, 
            string[] couponStatuses,
            DateTime syncTime,
            MoneyValue total, 
            MoneyValue baseFare, 
            MoneyValue equivFare, 
            MoneyValue taxTotal)
        {
            TicketNumber = ticketNumber;
            Carrier = carrier;
            IssueDate = issueDate;
            // A null statuses array becomes empty, so Equals can call SequenceEqual without a null
            // check.
            CouponStatuses = couponStatuses ?? Array.Empty<string>();
            SyncTime = syncTime;
            Total = total;
            BaseFare = baseFare;
            EquivFare = equivFare;
            TaxTotal = taxTotal;
        }

        public string TicketNumber { get; }

        public string Carrier { get; }

        [DataType(DataType.DateTime)]
        public DateTime? IssueDate { get; }
        
        public string[] CouponStatuses { get; }

        [DataType(DataType.DateTime)]
        public DateTime SyncTime { get; }

        public MoneyValue Total { get; }

        public MoneyValue BaseFare { get; }

        /// <summary>
        /// Newtonsoft finds this method by its naming convention, and the attribute keeps it out of
        /// the API description. EquivFare is omitted when it or its Currency is null.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public bool ShouldSerializeEquivFare()
        {
            return EquivFare?.Currency != null;
        }

        public MoneyValue EquivFare { get; }

        public MoneyValue TaxTotal { get; }

        public bool Equals(TicketInfoV2 other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Money values go through static object.Equals, which handles nulls before using
            // MoneyValue's own Equals. DateTime equality compares ticks only, so Kind is ignored.
            return TicketNumber == other.TicketNumber &&
                   Carrier == other.Carrier &&
                   IssueDate == other.IssueDate &&
                   CouponStatuses.SequenceEqual(other.CouponStatuses) &&
                   SyncTime.Equals(other.SyncTime) &&
                   Equals(Total, other.Total) &&
                   Equals(BaseFare, other.BaseFare) &&
                   Equals(EquivFare, other.EquivFare) &&
                   Equals(TaxTotal, other.TaxTotal);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requiring an exact type match means a derived instance never equals through this
            // overload.
            if (obj.GetType() != GetType()) return false;
            return Equals((TicketInfoV2)obj);
        }

        public override int GetHashCode()
        {
            // Each field is folded in by multiplying by 397 and then XOR-ing, and statuses [a,b]
            // fold the same way as (h(a)*397)^h(b). Equal objects therefore hash equally.
            var hashCode = TicketNumber != null ? TicketNumber.GetHashCode() : 0;
            hashCode = (hashCode * 397) ^ (Carrier != null ? Carrier.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ IssueDate.GetHashCode();
            hashCode = (hashCode * 397) ^ (CouponStatuses != null ? CouponStatuses.Aggregate(0, (h, s) => (h * 397) ^ (s != null ? s.GetHashCode() : 0)) : 0);
            hashCode = (hashCode * 397) ^ SyncTime.GetHashCode();
            hashCode = (hashCode * 397) ^ (Total != null ? Total.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (BaseFare != null ? BaseFare.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (EquivFare != null ? EquivFare.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (TaxTotal != null ? TaxTotal.GetHashCode() : 0);
            return hashCode;
        }

        /// <summary>
        /// Static Equals checks reference and null first and then calls Equals(object), so two
        /// nulls compare equal.
        /// </summary>
        public static bool operator ==(TicketInfoV2 left, TicketInfoV2 right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TicketInfoV2 left, TicketInfoV2 right)
        {
            return !Equals(left, right);
        }
    }
}
