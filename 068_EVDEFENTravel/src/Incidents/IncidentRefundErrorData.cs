using System;
using System.Data;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.Incidents
{
    /// <summary>
    /// Data of a ticket refund that failed on a refund step: the scheme, instance and step, the
    /// PNR and ticket, the error text and the history event of the failure.
    /// </summary>
    public class IncidentRefundErrorData : IncidentDataBase
    {
        #region Properties

        /// <summary>
        /// Name of GDS used
        /// </summary>
        [IncidentData("GDS type", DbType.String, "Name of GDS used", displayOrder: 3, displayColumnsAmount: 12)]
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Scheme identifier (GUID)
        /// </summary>
        [IncidentData("Scheme ID", DbType.Guid, "Scheme identifier (GUID)", displayOrder: 100, displayColumnsAmount: 4)]
        public Guid? SchemeId { get; set; }

        [IncidentData("Scheme name", DbType.String, null, displayOrder: 10, displayColumnsAmount: 4)]
        public string SchemeName { get; set; } = string.Empty;

        [IncidentData("Scheme version", DbType.Int32, null, displayOrder: 100, displayColumnsAmount: 2)]
        public int SchemeVersion { get; set; }

        /// <summary>
        /// Processing instance identifier (GUID)
        /// </summary>
        [IncidentData("Instance ID", DbType.Guid, "Processing instance identifier (GUID)", displayOrder: 100, displayColumnsAmount: 5)]
        public Guid? InstanceId { get; set; }

        /// <summary>
        /// Scheme step identifier (GUID)
        /// </summary>
        [IncidentData("Step ID", DbType.Guid, "Scheme step identifier (GUID)", displayOrder: 100, displayColumnsAmount: 4)]
        public Guid? StepId { get; set; }

        /// <summary>
        /// Type of step on which error occured
        /// </summary>
        [IncidentData("Step type", DbType.String, "Type of step on which error occured", displayOrder: 11, displayColumnsAmount: 4)]
        public string StepType { get; set; }

        /// <summary>
        /// PNR locator
        /// </summary>
        [IncidentData("PNR", DbType.String, "PNR locator", displayOrder: 1, displayColumnsAmount: 12)]
        public string Pnr { get; set; }

        [IncidentData("Ticket number", DbType.String, null, displayOrder: 1, displayColumnsAmount: 12)]
        public string TicketNo { get; set; } = string.Empty;

        /// <summary>
        /// Error text
        /// </summary>
        [IncidentData("Error", DbType.String, "Error text", displayOrder: 5, displayColumnsAmount: 12)]
        public string Error { get; set; } = string.Empty;

        /// <summary>
        /// It is null when the caller passes no history event index.
        /// </summary>
        [IncidentData("History Event ID", DbType.Int64, "Unique HistoryEventId of error history record", displayOrder: 2, displayColumnsAmount: 12)]
        public long? EventId { get; set; }

        #endregion

        #region Constructors

        public IncidentRefundErrorData()
        {
        }

        /// <summary>
        /// Parameter names must match property names for both JSON libraries to bind them.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public IncidentRefundErrorData(GdsEnum gds, Guid? schemeId, string? schemeName, int? schemeVersion,
            Guid? instanceId, Guid? stepId, string? stepType, string pnr, string ticketNo,
            string error, long? eventId)
        {
            Gds = gds;
            SchemeId = schemeId;
            SchemeName = schemeName;
            // A version of 0 here means no scheme was given, not a real scheme version.
            SchemeVersion = schemeVersion ?? 0;
            InstanceId = instanceId;
            StepId = stepId;
            StepType = stepType;
            Pnr = pnr;
            TicketNo = ticketNo;
            Error = error;
            EventId = eventId;
        }

        #endregion
    }
}
