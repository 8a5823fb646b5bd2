/*
 * A fare rule condition that matches by when the passenger's trip ends, against an optional
 * inclusive date window. The end is taken as the UTC departure of the last coupon, or of the last
 * priced flight segment, shifted forward by 12 hours. Only the date of that result is compared
 * with FromDate and ToDate. ToString and BuildText describe the window, and nothing beyond the
 * tabs is written when both bounds are null.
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
	public class TravelFinishPeriodCondition : FareRuleCondition
	{
		[Similar]
		[JsonProperty("travelFinishFrom")]
		public Date? FromDate
		{
			get;
		}

		[Similar]
		[JsonProperty("travelFinishTo")]
		public Date? ToDate
		{
			get;
		}

		[JsonConstructor]
		public TravelFinishPeriodCondition(Date? fromDate, Date? toDate) : base(null)
		{
			FromDate = fromDate;
			ToDate = toDate;
		}

		public override string ToString()
		{
			if (FromDate.HasValue && ToDate.HasValue)
				return $"for travel complete after {FromDate.Value} and before {ToDate.Value}";
			else if (FromDate.HasValue)
				return $"for travel complete after {FromDate.Value}";
			else if (ToDate.HasValue)
				return $"for travel complete before {ToDate.Value}";
			else
				return $"unknown travel complete period";
		}

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            sb.InsertTabs(indentLevel);

            if (FromDate.HasValue && ToDate.HasValue)
                sb.Append("- The entire trip will end between ").Append(FromDate.Value).Append(" and ").Append(ToDate.Value).AppendLine(" (including these dates).");
            else if (FromDate.HasValue)
                sb.Append("- The entire trip will end after ").Append(FromDate.Value).AppendLine(" (including these date).");
            else if (ToDate.HasValue)
                sb.Append("- The entire trip will end before ").Append(ToDate.Value).AppendLine(" (including these date).");
        }

        public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
		{
			// The 12-hour shift moves late departures into the next day. For example, a last
			// departure at 20:00 UTC gives 08:00 UTC the next day, so the next day's date is the
			// one tested. A 09:00 departure stays on the same date.
			DateTime paxFinish = tkt.Coupons.Last().GetDepartureDateTimeUtc(context).AddHours(12);
			return (!FromDate.HasValue || FromDate.Value <= paxFinish.Date) && (!ToDate.HasValue || ToDate.Value >= paxFinish.Date);
		}

		public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
		{
			// The price quote's last valued descriptor is cast to FlightSegmentDescriptor, and a
			// descriptor of another type makes the cast throw. Its departure is resolved against
			// all of the booking's flight segments before the same 12-hour shift.
			DateTime paxFinish = ((FlightSegmentDescriptor)pq.FlightSegmentValuedDescriptors.Last()).GetDepartureDateTimeUtc(context, book.GetAllFlightSegments(context, false)).AddHours(12);
			return (!FromDate.HasValue || FromDate.Value <= paxFinish.Date) && (!ToDate.HasValue || ToDate.Value >= paxFinish.Date);
		}
	}
}
