/*
 * A fare rule condition that holds an optional date window and matches by today's UTC date alone,
 * taken from UnitTestHelpers.UtcNow. The booking, ticket, price quote and fare component passed to
 * IsMatch are ignored. A missing bound leaves that side open, and both bounds are inclusive.
 * ToString gives a short label and BuildText writes one indented bullet line for rule text.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.FareRule.Conditions
{
	public class OperationPeriodCondition : FareRuleCondition
	{
		[Similar]
		[JsonProperty("operationFrom")]
		public Date? FromDate
		{
			get;
		}

		[Similar]
		[JsonProperty("operationTo")]
		public Date? ToDate
		{
			get;
		}

		[JsonConstructor]
		public OperationPeriodCondition(Date? fromDate, Date? toDate) : base(null)
		{
			FromDate = fromDate;
			ToDate = toDate;
		}

		public override string ToString()
		{
			if (FromDate.HasValue && ToDate.HasValue)
				return $"for operation from {FromDate.Value} to {ToDate.Value}";
			else if (FromDate.HasValue)
				return $"for operation from {FromDate.Value}";
			else if (ToDate.HasValue)
				return $"for operation to {ToDate.Value}";
			else
				return $"unknown operation period";
		}

        /// <summary>
        /// When both dates are null, only the indentation tabs are written and no bullet follows.
        /// </summary>
        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            sb.InsertTabs(indentLevel);

            if (FromDate.HasValue && ToDate.HasValue)
                sb.Append("- Processing possible between ").Append(FromDate.Value).Append(" and ").Append(ToDate.Value).AppendLine(" (including these dates).");
            else if (FromDate.HasValue)
                sb.Append("- Processing possible after ").Append(FromDate.Value).AppendLine(" (including these date).");
            else if (ToDate.HasValue)
                sb.Append("- Processing possible before ").Append(ToDate.Value).AppendLine(" (including these date).");
        }

        public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
		{
			// The ticket and price-quote overloads run the same test. For example, with FromDate
			// set and ToDate null, any day on or after FromDate matches. With both null, every day
			// matches.
			return (!FromDate.HasValue || FromDate.Value <= UnitTestHelpers.UtcNow.Date) && (!ToDate.HasValue || ToDate.Value >= UnitTestHelpers.UtcNow.Date);
		}

		public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
		{
			return (!FromDate.HasValue || FromDate.Value <= UnitTestHelpers.UtcNow.Date) && (!ToDate.HasValue || ToDate.Value >= UnitTestHelpers.UtcNow.Date);
		}
	}
}
