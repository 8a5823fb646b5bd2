/*
 * A fare rule condition that matches by when the passenger's travel begins, against an optional
 * inclusive date window. The start is the UTC departure of the first coupon, or of the first
 * priced flight segment, and only its date is compared. Unlike the finish condition, no hour
 * offset is added. ToString and BuildText describe the window, and nothing beyond the tabs is
 * written when both bounds are null.
 */
using MoreLinq;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.FareRule.Conditions
{
	public class TravelStartPeriodCondition : FareRuleCondition
	{
		[Similar]
		[JsonProperty("travelStartFrom")]
		public Date? FromDate
		{
			get;
		}

		[Similar]
		[JsonProperty("travelStartTo")]
		public Date? ToDate
		{
			get;
		}

		[JsonConstructor]
		public TravelStartPeriodCondition(Date? fromDate, Date? toDate) : base(null)
		{
			FromDate = fromDate;
			ToDate = toDate;
		}

		public override string ToString()
		{
			if (FromDate.HasValue && ToDate.HasValue)
				return $"for travel start from {FromDate.Value} until {ToDate.Value}";
			else if (FromDate.HasValue)
				return $"for travel start from {FromDate.Value}";
			else if (ToDate.HasValue)
				return $"for travel start until {ToDate.Value}";
			else
				return $"unknown travel start period";
		}

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            sb.InsertTabs(indentLevel);

            if (FromDate.HasValue && ToDate.HasValue)
                sb.Append("- The travel start between ").Append(FromDate.Value).Append(" and ").Append(ToDate.Value).AppendLine(" (including these dates).");
            else if (FromDate.HasValue)
                sb.Append("- The travel start after ").Append(FromDate.Value).AppendLine(" (including these date).");
            else if (ToDate.HasValue)
                sb.Append("- The travel start before ").Append(ToDate.Value).AppendLine(" (including these date).");
        }

        public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
		{
			// The first coupon's UTC departure is used as is. A departure at 23:30 UTC is tested
			// on that UTC date, even if the local date differs.
			DateTime paxStart = tkt.Coupons.First().GetDepartureDateTimeUtc(context);
			return (!FromDate.HasValue || FromDate.Value <= paxStart.Date) && (!ToDate.HasValue || ToDate.Value >= paxStart.Date);
		}
		public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
		{
			// The first valued descriptor must be a FlightSegmentDescriptor or the cast throws.
			// Its departure is resolved against all of the booking's flight segments.
			DateTime paxStart = ((FlightSegmentDescriptor)pq.FlightSegmentValuedDescriptors.First()).GetDepartureDateTimeUtc(context, book.GetAllFlightSegments(context, false));
			return (!FromDate.HasValue || FromDate.Value <= paxStart.Date) && (!ToDate.HasValue || ToDate.Value >= paxStart.Date);
		}
	}
}
