/*
 * A fare rule condition that matches a ticket by its issue date against an optional window. A
 * missing bound leaves that side open, and both bounds are inclusive. Only the ticket overload of
 * IsMatch is overridden here. ToString and BuildText describe the window in the same three cases
 * as the other period conditions.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions
{
	public class TicketingPeriodCondition : FareRuleCondition
	{
		[Similar]
		[JsonProperty("ticketingFrom")]
		public Date? FromDate
		{
			get;
		}

		[Similar]
		[JsonProperty("ticketingTo")]
		public Date? ToDate
		{
			get;
		}

		[JsonConstructor]
		public TicketingPeriodCondition(Date? fromDate, Date? toDate) : base(null)
		{
			FromDate = fromDate;
			ToDate = toDate;
		}

		public override string ToString()
		{
			if (FromDate.HasValue && ToDate.HasValue)
				return $"for ticketing from {FromDate.Value} to {ToDate.Value}";
			else if (FromDate.HasValue)
				return $"for ticketing from {FromDate.Value}";
			else if (ToDate.HasValue)
				return $"for ticketing to {ToDate.Value}";
			else
				return $"unknown ticketing period";
		}

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            sb.InsertTabs(indentLevel);

            if (FromDate.HasValue && ToDate.HasValue)
                sb.Append("- Ticket issued between ").Append(FromDate.Value).Append(" and ").Append(ToDate.Value).AppendLine(" (including these dates).");
            else if (FromDate.HasValue)
                sb.Append("- Ticket issued after ").Append(FromDate.Value).AppendLine(" (including these date).");
            else if (ToDate.HasValue)
                sb.Append("- Ticket issued before ").Append(ToDate.Value).AppendLine(" (including these date).");
        }

        public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
		{
			// A ticket with no issue date never matches, even when both bounds are null.
			if (!tkt.IssuedDate.HasValue) return false;
			// Only the date part of the issue time is compared, so the time of day makes no
			// difference. A ticket issued late on ToDate still matches.
			return (!FromDate.HasValue || FromDate.Value <= tkt.IssuedDate.Value.Date) && (!ToDate.HasValue || ToDate.Value >= tkt.IssuedDate.Value.Date);
		}
	}
}
