/*
 * Describes one web-service call log row stored in the WsLog table and serialized as a data
 * contract. The five key columns Host, Application, ProcessId, AccessTime and Appendage identify a
 * row. Id joins them into one '|'-separated string, and its setter splits such a string back into
 * those properties. GetSelectParameters hands the same five values to the backend as lookup
 * parameters, so Id, the key attributes and the select parameters have to stay in step. The table
 * is partitioned by day on AccessTime.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using BelbeRix;
using BrivoLio;

namespace WebLog.Archived;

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

    public WsLogItem(bool editMode) : base(editMode)
    {
    }

    public override string Id
    {
        // Example: Host "h1", Application "api", ProcessId 42 and Appendage 0 give
        // "h1|api|42|<AccessTime>|0". AccessTime is written in the round-trip "O" format, which
        // keeps fractional seconds and the DateTime kind.
        get => $"{Host}|{Application}|{ProcessId}|{AccessTime:O}|{Appendage}";
        protected set
        {
            // Expects exactly the layout the getter produces: five parts in that order. The
            // invariant culture and RoundtripKind let the "O" text of AccessTime read back with
            // its original Kind.
            var parts = value.Split('|');
            Host = parts[0];
            Application = parts[1];
            ProcessId = int.Parse(parts[2]);
            AccessTime = DateTime.Parse(parts[3], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            Appendage = int.Parse(parts[4]);
        }
    }

    /// <summary>
    /// The names and their order match the IsKey columns with Order 1 to 5, so the select is keyed
    /// by the same values that make up Id.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>
        {
            new("Host", Host),
            new("Application", Application),
            new("ProcessId", ProcessId),
            new("AccessTime", AccessTime),
            new("Appendage", Appendage)
        };
    }

    [DataMember]
    [DbBackendColumn("ProcessId", IsKey = true, Order = 3)]
    public int ProcessId { get; set; }

    /// <summary>
    /// Stored with UTC kind processing. The day-range partitioning spreads rows across per-day
    /// partitions by this value.
    /// </summary>
    [DataMember]
    [DbBackendColumn("AccessTime", IsKey = true, Order = 4, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    [DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Day)]
    public DateTime AccessTime { get; set; }

    /// <summary>
    /// Для внутреннего использования. Снижает вероятность того, что будет несколько элементов с одним id
    /// </summary>
    [DataMember]
    [DbBackendColumn("Appendage", IsKey = true, Order = 5)]
    public int Appendage { get; set; }

    [DataMember]
    [DbBackendColumn("Duration", Order = 10)]
    public long Duration { get; set; }

    [DataMember]
    [DbBackendColumn("Archived", Order = 11)]
    public bool Archived { get; set; }

    [DataMember]
    [DbBackendColumn("Ok", Order = 12)]
    public bool IsOk{ get; set; }
    
    [DataMember]
    [DbBackendColumn("HasRequest", Order = 12)]
    public bool HasRequest { get; set; }

    [DataMember]
    [DbBackendColumn("HasResponse", Order = 13)]
    public bool HasResponse { get; set; }

    [DataMember]
    [DbBackendColumn("Sequence", IsNullable = true, Order = 14)]
    public int? Sequence { get; set; }

    /// <summary>
    /// The only column in this class with a DbIndex attribute.
    /// </summary>
    [DataMember]
    [DbBackendColumn("CallContextId", MaxLength = 250, Order = 15)]
    [DbIndex("_1", 1)]
    public string CallContextId { get; set; }
    
    [DataMember]
    [DbBackendColumn("ShelfDate", Order = 16, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime? ShelfDate { get; set; }

    [DataMember]
    [DbBackendColumn("Url", IsNullable = true, Order = 17)]
    public string Url { get; set; }

    [DataMember]
    [DbBackendColumn("FunctionName", IsNullable = true, Order = 18)]
    public string FunctionName { get; set; }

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
    
    /// <summary>
    /// Json
    /// </summary>
    [DataMember]
    [DbBackendColumn("OptionalValues", IsNullable = true, Order = 27)]
    public string OptionalValues { get; set; }

    [DataMember]
    [DbBackendColumn("RequestExt", IsNullable = true, Order = 30)]
    public string RequestExt { get; set; }

    [DataMember]
    [DbBackendColumn("ResponseExt", IsNullable = true, Order = 31)]
    public string ResponseExt { get; set; }

    /// <summary>
    /// UseColumn = false keeps this overridden property out of the table. Without DataMember, it is
    /// also left out of data-contract serialization.
    /// </summary>
    [DbBackendColumn("LastSave", UseColumn = false, Order = 200)]
    protected override DateTime? LastSaveProtected { get; set; }

}
