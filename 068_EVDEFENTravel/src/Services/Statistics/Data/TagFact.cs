/*
 * Flat record of one PNR entry: its GDS, start time, scheme name and its instance, booking and
 * ticket tags, each held as a single string.
 */
using System;

namespace EVDEFEN.Travel.Services.Statistics.Data
{
    public class TagFact
    {
        public BrivoLio.GdsEnum Gds { get; set; }

        public string Pnr { get; set; }

        public DateTime Started { get; set; }

        public string SchemeName { get; set; }

        public string InstanceTags { get; set; }

        public string BookingTags { get; set; }

        public string TicketTags { get; set; }
    }
}
