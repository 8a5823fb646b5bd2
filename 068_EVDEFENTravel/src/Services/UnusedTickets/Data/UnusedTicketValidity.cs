/*
 * Holds a ticket validity window made of a reference point, a reference date and a day count; Days
 * defaults to 365 and can be set only at initialization.
 */
using System;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    public class UnusedTicketValidity
    {
        private const int DefaultTicketValidityInDays = 365;

        public TicketValidityRefPointEnum RefPoint { get; set; }
        public int Days { get; init; } = DefaultTicketValidityInDays;
        public DateTime RefDate { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Ref date + days, in UTC
        /// </summary>
        public DateTime Value
        {
            // A reference date at either DateTime extreme counts as undefined and yields
            // DateTime.MinValue; otherwise the result is RefDate plus Days, capped at
            // DateTime.MaxValue when the sum overflows.
            get
            {
                if (!this.IsDefined)
                    return DateTime.MinValue;

                try
                {
                    return this.RefDate.AddDays(this.Days);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // if too large
                    return DateTime.MaxValue;
                }
            }
        }

        public string RefPointDisplayName => this.RefPoint.ToHumanString();

        public bool IsDefined => this.RefDate != DateTime.MinValue && RefDate != DateTime.MaxValue;
    }
}
