/*
 * Holds one cost-change row with ClickhouseData-marked properties. SchemeId and Amount are
 * non-nullable, Changed is the only nullable value, and every other field is a string.
 */
using System;
using BrivoLio;
namespace EVDEFEN.Analysis.DataFabric.CostChangeFacts
{
    public class CostChangeFact
    {
        [ClickhouseData]
        public string Pnr { get; set; }

        [ClickhouseData]
        public string Bookingid { get; set; }

        [ClickhouseData]
        public Guid SchemeId { get; set; }

        [ClickhouseData]
        public DateTime? Changed { get; set; }

        [ClickhouseData]
        public string Gds { get; set; }

        [ClickhouseData]
        public string IssuingCarrier { get; set; }

        [ClickhouseData]
        public string ChangeType { get; set; }

        [ClickhouseData]
        public decimal Amount { get; set; }
    }
}
