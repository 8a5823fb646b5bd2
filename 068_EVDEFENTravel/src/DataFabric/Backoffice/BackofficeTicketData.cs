using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice
{
    /// <summary>
    /// A ticket as the back office holds it, loaded for the check of mismatches with the GDS
    /// data; one row per ticket number. The newest Issued tells where the next load resumes.
    /// </summary>
    [DbBackendTable("BackofficeTicketData")]
    [DataContract]
    public class BackofficeTicketData : PersistentObject
    {
        public BackofficeTicketData(bool editMode) : base(editMode)
        {
        }

        public BackofficeTicketData(string ticketNo, DateTime issued) : base(true)
        {
            TicketNo = ticketNo;
            Issued = issued;
        }

        /// <summary>
        /// Id is the ticket number, so setting Id rewrites the key column.
        /// </summary>
        public override string Id { get => TicketNo; protected set => TicketNo = value; }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("TicketNo", TicketNo)
            };
        }

        [DataMember]
        [DbBackendColumn("TicketNo", IsKey = true, MaxLength = 50, Order = 1)]
        public string TicketNo { get; set; }

        /// <summary>When the ticket was issued; MinValue when the back office gave no date.</summary>
        [DataMember]
        [DbBackendColumn("Issued", Order = 2)]
        public DateTime Issued { get; set; }
    }
}
