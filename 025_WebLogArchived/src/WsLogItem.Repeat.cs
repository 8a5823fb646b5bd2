/*
 * Maps one web service log entry to the WsLog table. Its attributes give each property a column
 * name, length, nullability and position, and they mark Host, Application, ProcessId, AccessTime
 * and Appendage as the five-part key. Id joins those key values with '|', and its setter splits a
 * string of the same shape back into them. GetSelectParameters supplies the same five values as
 * named parameters. DataMember lets the same properties travel through DataContract serialization.
 */
using BrivoLio;
using BelbeRix;
using System.Runtime.Serialization;

namespace WebLog.Archived
{
    [DbBackendTable("WsLog")]
    [DataContract]
    public class WsLogItem : PersistentObject
    {
        [DataMember]
        [DbBackendColumn("Host", MaxLength = 150, IsKey = true, Order = 1)]
        public string Host { get; set; } = "";

        [DataMember]
        [DbBackendColumn("Application", MaxLength = 150, IsKey = true, Order = 2)]
        public string Application { get; set; } = "";

        public WsLogItem(bool editMode) : base(editMode) { }

        public override string Id
        {
            // For example, Host "h", Application "a", ProcessId 12 and Appendage 0 give
            // "h|a|12|<AccessTime in round-trip O format>|0". The O format writes the date with
            // full fractional precision and its kind marker.
            get { return $"{Host}|{Application}|{ProcessId}|{AccessTime:O}|{Appendage}"; }
            protected set
            {
                // The setter relies on exactly the getter's layout. A '|' inside Host or
                // Application shifts every later part, fewer than five parts throws
                // IndexOutOfRangeException, and non-numeric ProcessId or Appendage text throws
                // FormatException.
                var parts = value.Split('|');

                Host = parts[0];
                Application = parts[1];
                ProcessId = int.Parse(parts[2]);
                AccessTime = DateTime.Parse(parts[3]);
                Appendage = int.Parse(parts[4]);
            }
        }
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Returns the five key columns in their key Order with the item's current values,
            // matching the parts joined into Id.
            return
            [
                new("Host", Host),
                new("Application", Application),
                new("ProcessId", ProcessId),
                new("AccessTime", AccessTime),
                new("Appendage", Appendage),

            ];
        }

        [DataMember]
        [DbBackendColumn("ProcessId", IsKey = true, Order = 3)]
        public int ProcessId {  get; set; }

        /// <summary>
        /// Fourth key part. It is stored with ConvertToUX kind processing and drives date-range
        /// partitioning of the table with the ShortWeekDaysFromMonday scheme and argument 1.
        /// </summary>
        [DataMember]
        [DbBackendColumn("AccessTime", IsKey = true, Order = 4, DateTimeKindProcessing = DateTimeKindProcessingEnum.ConvertToUX)]
        [DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.ShortWeekDaysFromMonday)]
        public DateTime AccessTime { get; set; }
        
        [DataMember]
        [DbBackendColumn("Appendage", IsKey = true, Order = 5)]
        public int Appendage { get; set; }



        [DataMember]
        [DbBackendColumn("Duration", Order = 10)]
        public long Duration { get; set; }

        [DataMember]
        [DbBackendColumn("Archived", Order = 11)]
        public bool Archived { get; set; }

        /// <summary>
        /// The column is named Ok while the property is IsOk, so table-level queries must use the
        /// column name.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Ok", Order = 12)]
        public bool IsOk { get; set; }

        [DataMember]
        [DbBackendColumn("HasRequest", Order = 12)]
        public bool HasRequest { get; set; }

        [DataMember]
        [DbBackendColumn("HasResponse", Order = 13)]
        public bool HasResponse { get; set; }

        /// <summary>
        /// Nullable in both the property type and the column, so an entry may have no sequence
        /// number.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Sequence", IsNullable = true, Order = 14)]
        public int? Sequence { get; set; }
        

        /// <summary>
        /// Carries a DbIndex attribute with argument "_1" in addition to the 250-character limit.
        /// </summary>
        [DataMember]
        [DbBackendColumn("CallContextId", MaxLength = 250, Order = 15), DbIndex("_1")]
        public string CallContextId { get; set; }

        [DataMember]
        [DbBackendColumn("ShelfDate", Order = 16, DateTimeKindProcessing = DateTimeKindProcessingEnum.ConvertToUX)]
        public DateTime? ShelfDate { get; set; }

        [DataMember]
        [DbBackendColumn("Url", IsNullable = true, Order = 17)]
        public string Url { get; set; }

        [DataMember]
        [DbBackendColumn("FunctionName", IsNullable = true, Order = 18)]
        public string FunctionName { get; set; }

        /// <summary>
        /// The column is named Action while the property is SoapAction.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Action", IsNullable = true, Order = 19)]
        public string SoapAction { get; set; }

        [DataMember]
        [DbBackendColumn("SessionId", IsNullable = true, Order = 20)]
        public string SessionId { get; set; }

        [DataMember]
        [DbBackendColumn("MessageId", MaxLength = 50, IsNullable = true, Order = 21)]
        public string MessageId { get; set; }


        [DataMember]
        [DbBackendColumn("ArchiveName", MaxLength = 250, IsNullable = true, Order = 22)]
        public string ArchiveName { get; set; }
        

        [DataMember]
        [DbBackendColumn("RequestId", MaxLength = 50, Order = 22)]
        public string RequestId { get; set; }

        [DataMember]
        [DbBackendColumn("TraceIdentifier", MaxLength = 250, Order = 22)]
        public string TraceIdentifier { get; set; }


        [DataMember]
        [DbBackendColumn("HeadersRq", IsNullable = true, Order = 23)]
        public string RequestHeaders { get; set; }

        [DataMember]
        [DbBackendColumn("HeadersRs", IsNullable = true, Order = 24)]
        public string ResponseHeaders { get; set; }


        [DataMember]
        [DbBackendColumn("Error", IsNullable = true, Order = 25)]
        public string Error { get; set; }

        [DataMember]
        [DbBackendColumn("Exception", IsNullable = true, Order = 26)]
        public string Exception { get; set; }

        [DataMember]
        [DbBackendColumn("OptionalValues", IsNullable = true, Order = 27)]
        public string OptionalValues { get; set; }

        /// <summary>
        /// RequestType and ResponseType use Orders 30 and 31, after OptionalValues at 27.
        /// </summary>
        [DataMember]
        [DbBackendColumn("RequestType", IsNullable = true, Order = 30)]
        public string RequestType { get; set; }

        [DataMember]
        [DbBackendColumn("ResponseType", IsNullable = true, Order = 31)]
        public string ResponseType { get; set; }

        /// <summary>
        /// Overrides the base save timestamp only to attach a column attribute with UseColumn =
        /// false. It is the only property in this class marked that way.
        /// </summary>
        [DbBackendColumn("LastSave", UseColumn = false, Order = 200)]
        protected override DateTime? LastSaveProtected { get; set; }

    }
}
