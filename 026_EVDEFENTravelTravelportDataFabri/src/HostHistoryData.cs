/*
 * Carries host history values and has no behaviour of its own: a booking date kept in UTC, a purge
 * date with no stated zone, and the received-from text plus the creating PCC, sign-on, duty code
 * and city as strings.
 */
using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Membership.Db;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.ReportResults;
using EVDEFEN.Travel.Processor.Sa;
using EVDEFEN.Travel.Processor.Sa.Plan;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public class HostHistoryData
    {
        public DateTime? BookDateUtc { get; set; }
        public DateTime? PurgeDate { get; set; }
        public string ReceivedFrom { get; set; }
        public string CreatePcc { get; set; }
        public string CreateSignOn { get; set; }
        public string CreateDutyCode { get; set; }
        public string CreateCity { get; set; }
    }
}
