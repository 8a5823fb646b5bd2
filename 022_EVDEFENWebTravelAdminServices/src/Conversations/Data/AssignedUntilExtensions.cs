/*
 * Turns an AssignedUntil period into a display label and into a UTC deadline counted from the
 * current moment. Both switches cover the same fourteen periods from OneHour to TwoMonths. GetName
 * also accepts Undefined and returns an empty string for it. AsUtcFromNow has no Undefined case
 * and throws for it. Both throw a plain Exception for any value they do not list, so a new enum
 * member has to be added to both switches.
 */
using System;
using EVDEFEN.Support;

namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public static class AssignedUntilExtensions
    {
        /// <summary>
        /// Produces a short English label with the number in digits, e.g. TwelveHours gives "12
        /// hours".
        /// </summary>
        public static string GetName(this AssignedUntil value)
        {
            switch (value)
            {
                // An unset period maps to an empty label instead of an exception, so a
                // conversation with no period can still be displayed.
                case AssignedUntil.Undefined: return string.Empty;
                case AssignedUntil.OneHour: return "1 hour";
                case AssignedUntil.TwoHours: return "2 hours";
                case AssignedUntil.ThreeHours: return "3 hours";
                case AssignedUntil.SixHours: return "6 hours";
                case AssignedUntil.EightHours: return "8 hours";
                case AssignedUntil.TwelveHours: return "12 hours";
                case AssignedUntil.OneDay: return "1 day";
                case AssignedUntil.TwoDays: return "2 days";
                case AssignedUntil.ThreeDays: return "3 days";
                case AssignedUntil.OneWeek: return "1 week";
                case AssignedUntil.TwoWeeks: return "2 weeks";
                case AssignedUntil.ThreeWeeks: return "3 weeks";
                case AssignedUntil.OneMonth: return "1 month";
                case AssignedUntil.TwoMonths: return "2 months";
                default: throw new Exception($"Unknown assign period: {value}.");
            }
        }

        /// <summary>
        /// Reads the clock once and adds the period to it, e.g. EightHours requested at 09:30 UTC
        /// gives 17:30 UTC the same day.
        /// </summary>
        public static DateTime AsUtcFromNow(this AssignedUntil value)
        {
            var now = DateTime.UtcNow;
            switch (value)
            {
                case AssignedUntil.OneHour: return now.AddHours(1);
                case AssignedUntil.TwoHours: return now.AddHours(2);
                case AssignedUntil.ThreeHours: return now.AddHours(3);
                case AssignedUntil.SixHours: return now.AddHours(6);
                case AssignedUntil.EightHours: return now.AddHours(8);
                case AssignedUntil.TwelveHours: return now.AddHours(12);
                case AssignedUntil.OneDay: return now.AddDays(1);
                case AssignedUntil.TwoDays: return now.AddDays(2);
                case AssignedUntil.ThreeDays: return now.AddDays(3);
                // Weeks are added as whole days, so OneWeek is exactly 7 × 24 hours ahead.
                case AssignedUntil.OneWeek: return now.AddDays(7);
                case AssignedUntil.TwoWeeks: return now.AddDays(14);
                case AssignedUntil.ThreeWeeks: return now.AddDays(21);
                // Months use calendar arithmetic, and AddMonths clamps to the last day of the
                // target month, so one month after day 31 of a month can land on day 30 or
                // earlier.
                case AssignedUntil.OneMonth: return now.AddMonths(1);
                case AssignedUntil.TwoMonths: return now.AddMonths(2);
                // Undefined reaches this branch too, so asking for the deadline of an unset period
                // throws.
                default: throw new Exception($"Unknown assign period: {value}.");
            }
        }
    }
}
