using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching
{
    /// <summary>
    /// The outcome of matching one ticket (or EMD) with the back office, one row per document
    /// number: the state, the differences found and the back office's own data of the document.
    /// </summary>
    [DbBackendTable("GdsTicketBackofficeMatchingDetail")]
    [DataContract]
    public class GdsTicketBackofficeMatchingDetail : PersistentObject
    {
        public GdsTicketBackofficeMatchingDetail(bool editMode) : base(editMode)
        {
        }

        public GdsTicketBackofficeMatchingDetail(string ticketNo) : base(true)
        {
            TicketNo = ticketNo;
            State = BackofficeMatchingState.Undefined;
        }

        /// <summary>
        /// Id is the document number, so setting Id rewrites the key column.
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

        [DataMember]
        [DbBackendColumn("State", Order = 2, ConvertTo = typeof(byte), Default = BackofficeMatchingState.Undefined)]
        public BackofficeMatchingState State { get; set; }

        /// <summary>
        /// Set when the back office's document is still a draft, so a later run matches it again.
        /// </summary>
        [DataMember]
        [DbBackendColumn("IsDraft", Order = 3, Default = false)]
        public bool IsDraft { get; set; }

        /// <summary>The message of the last failed matching, if any.</summary>
        [DataMember]
        [DbBackendColumn("ErrorInfo", Order = 4, IsNullable = true)]
        public string ErrorInfo { get; set; }

        /// <summary>The differences found, as JSON; null when there are none.</summary>
        [DataMember]
        [DbBackendColumn("DifferenceInfo", Order = 5, IsNullable = true)]
        public string DifferenceInfo { get; set; }

        /// <summary>The back office's data of the document (fee, markup, invoice type, ...), as JSON.</summary>
        [DataMember]
        [DbBackendColumn("BackofficeTicketInfo", Order = 6, IsNullable = true)]
        public string BackofficeTicketInfo { get; set; }
    }
}
