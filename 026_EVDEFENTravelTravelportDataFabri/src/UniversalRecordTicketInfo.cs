namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// One ticket of a booking as the host shows it: read from the universal record's ticket
    /// info or from the host history display.
    /// </summary>
    public class UniversalRecordTicketInfo
    {
        public string TicketNo { get; set; }

        /// <summary>The last two digits of the last conjunction ticket number, when the ticket has conjunctions.</summary>
        public string Conjunction { get; set; }

        /// <summary>The booking traveler reference the ticket is issued to.</summary>
        public string PaxIndex { get; set; }

        public string PaxFirstName { get; set; }

        public string PaxLastName { get; set; }

        /// <summary>The ticket status (OK, VOID, ...; coupon statuses joined with '-').</summary>
        public string Status { get; set; }

        public string AirPricingInfoRef { get; set; }

        /// <summary>The numbers of the tickets this one was exchanged for, joined with commas.</summary>
        public string ExchangedTicketNumbers { get; set; }
    }
}
