/*
 * Holds one processed GDS object row, mapped through ClickhouseData attributes. It carries the
 * session, timing, host, outcome flags, scheme identifiers and main item.
 */
using System;
using BrivoLio;
namespace EVDEFEN.Analysis.DataFabric.GdsObjectsProcessed
{
    public class ProcessedObject
    {
        /// <summary>
        /// SessionId is a non-nullable long here, unlike the string SessionId on Call.
        /// </summary>
        [ClickhouseData]
        public long SessionId { get; set; }

        [ClickhouseData]
        public DateTime? Start { get; set; }

        [ClickhouseData]
        public DateTime? Finish { get; set; }

        [ClickhouseData]
        public double? Duration { get; set; }

        [ClickhouseData]
        public string HostName { get; set; }

        [ClickhouseData]
        public bool? HasCostReduce { get; set; }

        [ClickhouseData]
        public bool? HasIssuedTicket { get; set; }

        [ClickhouseData]
        public bool? HasVoid { get; set; }

        [ClickhouseData]
        public bool? HasEmail { get; set; }

        [ClickhouseData]
        public bool? HasIndicators { get; set; }

        [ClickhouseData]
        public int? ProcessingResult { get; set; }

        [ClickhouseData]
        public Guid? SchemeId { get; set; }

        [ClickhouseData]
        public Guid? SchemeInstanceId { get; set; }

        [ClickhouseData]
        public string MainItem { get; set; }

        /// <summary>
        /// ObjectId and IsAttempted name their columns explicitly with underscores. Every other
        /// property uses the attribute without an argument.
        /// </summary>
        [ClickhouseData("object_id")]
        public string ObjectId { get; set; }

        [ClickhouseData]
        public string MainItemType { get; set; }

        [ClickhouseData("is_attempted")]
        public bool? IsAttempted { get; set; }

        [ClickhouseData]
        public string SchemeType { get; set; }
    }
}
