/*
 * Describes an incident raised for an RFIC/RFISC pair. It holds the GDS, both codes, the carrier,
 * the PNR, ticket or EMD where the pair was seen, and the processing instance. Each property is
 * tagged with a label, a DbType, a description, a display order and a column width.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Incidents;

namespace EVDEFEN.Travel.Incidents
{
    /// <summary>
    /// An RFIC/RFISC pair (reason for issuance code and subcode) found in a document or booking
    /// that the RFISC dictionary does not know, with the PNR, ticket or EMD it was seen in.
    /// </summary>
    public class IncidentUnknownRfiscData : IncidentDataBase
    {
        [IncidentData("GDS type", DbType.String, "Name of GDS used", displayOrder: 3, displayColumnsAmount: 12)]
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Both codes start as empty strings under the parameterless constructor, but the other
        /// constructor stores whatever it is given, including null.
        /// </summary>
        [IncidentData("RFIC", DbType.String, "Reason for issuance code", displayOrder: 4, displayColumnsAmount: 6)]
        public string Rfic { get; set; } = string.Empty;

        [IncidentData("RFISC", DbType.String, "Reason for issuance subcode", displayOrder: 5, displayColumnsAmount: 6)]
        public string Rfisc { get; set; } = string.Empty;

        [IncidentData("Instance ID", DbType.Guid, "Processing instance identifier (GUID)", displayOrder: 100, displayColumnsAmount: 5)]
        public Guid? InstanceId { get; set; }

        [IncidentData("PNR", DbType.String, "PNR locator", displayOrder: 1, displayColumnsAmount: 12)]
        public string Pnr { get; set; }

        /// <summary>
        /// Ticket and EMD numbers share display order 2, both after the PNR at 1, and neither has a
        /// description.
        /// </summary>
        [IncidentData("Ticket number", DbType.String, null, displayOrder: 2, displayColumnsAmount: 12)]
        public string TicketNo { get; set; }

        [IncidentData("EMD number", DbType.String, null, displayOrder: 2, displayColumnsAmount: 12)]
        public string EmdNo { get; set; }

        [IncidentData("Carrier", DbType.String, "Carrier code of the service", displayOrder: 6, displayColumnsAmount: 6)]
        public string CarrierCode { get; set; }

        /// <summary>
        /// Parameterless form for code that fills the properties one by one.
        /// </summary>
        public IncidentUnknownRfiscData()
        {
        }

        /// <summary>
        /// Both Newtonsoft.Json and System.Text.Json are told to use this constructor. Its
        /// parameter names match the properties, so either serializer can bind them.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public IncidentUnknownRfiscData(GdsEnum gds, string rfic, string rfisc, Guid? instanceId, string pnr, string ticketNo,
            string emdNo, string carrierCode)
        {
            Gds = gds;
            Rfic = rfic;
            Rfisc = rfisc;
            InstanceId = instanceId;
            Pnr = pnr;
            TicketNo = ticketNo;
            EmdNo = emdNo;
            CarrierCode = carrierCode;
        }
    }
}
