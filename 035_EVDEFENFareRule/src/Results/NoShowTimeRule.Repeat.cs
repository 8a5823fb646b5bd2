/*
 * Holds a time span before departure as the no-show window, renders it as text and tests a ticket
 * against it. IsMatch first requires the base checks to pass. It then compares the time left until
 * the first unused coupon's UTC departure with that window.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using EVDEFEN.FareRule.Parser;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Results
{
    public class NoShowTimeRule : MainResultBase
    {
        /// <summary>
        /// Stored as given, with no validation, so zero or negative spans are accepted.
        /// </summary>
        public TimeSpan BeforeDeparture { get; }

        [Newtonsoft.Json.JsonConstructor]
        public NoShowTimeRule(
            ActionTypeEnum actionType,
            RuleContextEnum ruleContext,
            TimeSpan beforeDeparture) : base(actionType, ruleContext, null,null,null)
        {
            this.BeforeDeparture = beforeDeparture;
        }

        public override string ToString() 
            => $"No show time before departure: less than {this.BeforeDeparture.ToHumanString()}. {base.ToString()}";

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            if (this.Conditions == null || this.Conditions.Length == 0)
            {
                sb.InsertTabs(indentLevel).Append("No-show time is ").Append(this.BeforeDeparture.ToHumanString()).AppendLine(" before departure.");
            }
            else
            {
                sb.InsertTabs(indentLevel).Append("No-show time is ").Append(this.BeforeDeparture.ToHumanString()).AppendLine(" before departure:");
                foreach (var condition in this.Conditions)
                {
                    condition.BuildText(sb, indentLevel + 1);
                }
            }
        }

        public override bool IsMatch(
            DataContext context, bool isNoShow, bool? isAfterDeparture,
            GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
        {
            if (!base.IsMatch(context, isNoShow, isAfterDeparture, book, tkt, fareComponent))
                return false;

            DateTime now = DateTime.UtcNow;
            
            // SkipWhile drops only the leading used coupons, so the first unused coupon in list
            // order is taken. If there are no coupons, or all are used, this is null and the rule
            // does not match.
            GdsTicketCoupon coupon = tkt.Coupons.SkipWhile(x => x.IsUsed).FirstOrDefault();

            if (coupon != null)
            {
                DateTime depUtc = coupon.GetDepartureDateTimeUtc(context);
                // Example: with a 24-hour window and departure 20 hours away, 20 ≤ 24 and it
                // matches. A departure already past gives a negative span and also matches.
                if (depUtc.Subtract(now) <= this.BeforeDeparture)
                    return true;
            }

            return false;
        }
    }
}
