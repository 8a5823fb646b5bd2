using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// How the GDS groups the flight segments of a booking: married segments (sold together,
    /// which must be changed or cancelled together) and connections. One row per booking, keyed
    /// by its id; the groups are kept as JSON.
    /// </summary>
    [DataContract]
    [DbBackendTable("GdsSegmentGrouping")]
    public class GdsSegmentGrouping : PersistentObject
    {
        /// <summary>
        /// Segments married by the GDS; TypeCode is the grouping code ("M..." codes).
        /// </summary>
        public class Marriage
        {
            /// <summary>
            /// One married segment: its tattoo and the marriage qualifier.
            /// </summary>
            public class MarriageMember
            {
                public string Qualifier { get; set; }

                public string Tatoo { get; set; }
            }

            public string TypeCode { get; set; }

            public List<MarriageMember> Members { get; set; } = new List<MarriageMember>();
        }

        /// <summary>
        /// Segments that form one connection, by tattoo.
        /// </summary>
        public class Connection
        {
            public List<string> Tatoos { get; set; } = new List<string>();
        }

        [JsonConstructor]
        public GdsSegmentGrouping(bool editMode) : base(editMode)
        {
        }

        public GdsSegmentGrouping() : base(false)
        {
        }

        /// <summary>
        /// A new, empty grouping of the booking, in edit mode.
        /// </summary>
        public GdsSegmentGrouping(string gdsBookingId) : base(true)
        {
            GdsBookingId = gdsBookingId;
        }

        [DbBackendColumn("GdsBookingId", IsKey = true, Order = 0, MaxLength = 50)]
        [DbForeignKey("_bid", typeof(GdsBooking), "GdsBookingId", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DataMember]
        public string GdsBookingId { get; set; } = "";

        public override string Id
        {
            get => GdsBookingId;
            protected set => GdsBookingId = value ?? "";
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter> { new BackendParameter("GdsBookingId", GdsBookingId) };
        }

        public List<Marriage> Marriages { get; private set; } = new List<Marriage>();

        public List<Connection> Connections { get; private set; } = new List<Connection>();

        [DbBackendColumn("Marriages", Order = 1)]
        [DataMember]
        public string MarriagesString
        {
            get => JsonConvert.SerializeObject(Marriages);
            set => Marriages = string.IsNullOrWhiteSpace(value) ? new List<Marriage>() : JsonConvert.DeserializeObject<List<Marriage>>(value) ?? new List<Marriage>();
        }

        [DbBackendColumn("Connections", Order = 2)]
        [DataMember]
        public string ConnectionsString
        {
            get => JsonConvert.SerializeObject(Connections);
            set => Connections = string.IsNullOrWhiteSpace(value) ? new List<Connection>() : JsonConvert.DeserializeObject<List<Connection>>(value) ?? new List<Connection>();
        }
    }
}
