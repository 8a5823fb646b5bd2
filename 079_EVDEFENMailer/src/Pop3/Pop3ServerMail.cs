/*
 * Persists one record per processed POP3 message in the Pop3ServerMails table, keyed by its
 * Message-ID, with the server id and up to 2000 characters of raw headers. The POP3 handler
 * searches these records by server id to skip messages it has already seen.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Mailer.Pop3
{
    [DbBackendTable("Pop3ServerMails")]
    [DataContract]
    public class Pop3ServerMail : PersistentObject
    {
        public Pop3ServerMail() : base(true)
        { }

        public Pop3ServerMail(bool editMode) : base(editMode)
        { }

        public Pop3ServerMail(string messageId, string serverId, string headers = "") : base(true)
        {
            this.ServerId = serverId;
            // A null message id is stored as an empty string.
            this.MessageId = messageId ?? string.Empty;
            this.Headers = headers;
        }

        [DbBackendColumn("MessageId", IsKey = true, MaxLength = 200, Order = 0), DataMember]
        public string MessageId { get; set; } = string.Empty;

        /// <summary>
        /// Id reads and writes MessageId, so the record's identity is the Message-ID.
        /// </summary>
        public override string Id { get => this.MessageId; protected set => this.MessageId = value; }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Rows are selected by MessageId alone, without the server id.
            return new List<BackendParameter> { new("MessageId", this.MessageId) };
        }

        [DbBackendColumn("ServerId", MaxLength = 50, Order = 10), DataMember]
        public string ServerId { get; set; }

        [DbBackendColumn("Headers", MaxLength = 2000, Order = 20), DataMember]
        public string? Headers { get; set; }
    }
}
