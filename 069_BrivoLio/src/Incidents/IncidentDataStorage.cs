/*
 * Stores one named value that belongs to an incident as a row keyed by incident index, incident
 * date and data key, with five nullable typed value columns. The convenience constructors each
 * fill exactly one of those columns and mark the object for insertion. Value reads back the first
 * non-null column, and Id joins index and key into one string that its setter splits apart again.
 * GetSelectParameters locates the row by index and key. ToDump gathers every column plus the
 * resolved value and its type name into a record.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using BelbeRix;
using EVDEFEN.Incidents;

#nullable enable
namespace BrivoLio.Incidents;
[DbBackendTable("IncidentData")]
public class IncidentDataStorage : PersistentObject, IStoredIncidentData
{
    /// <summary>
    /// First key column, tied to Incident's Index and aggregated into the parent's Index property.
    /// </summary>
    [DataMember]
    [DbBackendColumn("IncidentId", IsKey = true, Order = 1, AggregateToParentProperty = "Index")]
    [DbForeignKey("_id", typeof(Incident), "Index")]
    public long IncidentIndex { get; set; }

    /// <summary>
    /// Second key column, also tied to Incident, with the table partitioned by ranges of this date.
    /// </summary>
    [DataMember]
    [DbBackendColumn("IncidentDate", IsKey = true, IsNullable = false, Order = 2, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    [DbDateRangePartitioning(1)]
    [DbForeignKey("_id", typeof(Incident), "IncidentDate")]
    public DateOnly IncidentDate { get; set; }

    /// <summary>
    /// Third key column, indexed; it starts as an empty string rather than null.
    /// </summary>
    [DataMember]
    [DbBackendColumn("DataKey", IsKey = true, IsNullable = false, Order = 3)]
    [DbIndex("_key", 1)]
    public string DataKey { get; set; } = "";

    // value columns
    [DataMember]
    [DbBackendColumn("StringValue", IsNullable = true, Order = 10)]
    public string? StringValue { get; set; }

    [DataMember]
    [DbBackendColumn("IntegerValue", IsNullable = true, Order = 11)]
    public long? IntegerValue { get; set; }

    [DataMember]
    [DbBackendColumn("DecimalValue", IsNullable = true, Order = 12)]
    public decimal? DecimalValue { get; set; }

    [DataMember]
    [DbBackendColumn("DateTimeValue", IsNullable = true, Order = 13)]
    public DateTime? DateTimeValue { get; set; }

    [DataMember]
    [DbBackendColumn("BoolValue", IsNullable = true, Order = 14)]
    public bool? BoolValue { get; set; }

    public IncidentDataStorage(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Sets every value column at once and leaves SaveHint untouched, unlike the single-value
    /// constructors below.
    /// </summary>
    [JsonConstructor]
    public IncidentDataStorage(
        long incidentIndex,
        DateTime incidentDate,
        string key,
        string? stringValue,
        long? integerValue,
        decimal? decimalValue,
        DateTime? dateTimeValue,
        bool? boolValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        // DateOnly.FromDateTime keeps only the calendar date and drops the time of day without
        // converting the DateTime's Kind.
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        StringValue = stringValue;
        IntegerValue = integerValue;
        DecimalValue = decimalValue;
        DateTimeValue = dateTimeValue;
        BoolValue = boolValue;
    }

    // Convenience constructors
    public IncidentDataStorage(long incidentIndex, DateTime incidentDate, string key, string? stringValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        StringValue = stringValue;
        // Each single-value constructor marks the object as a new row to insert rather than an
        // update.
        SaveHint = PersistentObjectSaveHint.InsertNewObject;
    }

    public IncidentDataStorage(long incidentIndex, DateTime incidentDate, string key, long? integerValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        IntegerValue = integerValue;
        SaveHint = PersistentObjectSaveHint.InsertNewObject;
    }

    public IncidentDataStorage(long incidentIndex, DateTime incidentDate, string key, decimal? decimalValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        DecimalValue = decimalValue;
        SaveHint = PersistentObjectSaveHint.InsertNewObject;
    }

    public IncidentDataStorage(long incidentIndex, DateTime incidentDate, string key, DateTime? dateTimeValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        DateTimeValue = dateTimeValue;
        SaveHint = PersistentObjectSaveHint.InsertNewObject;
    }

    /// <summary>
    /// Unlike the other overloads, this one takes an int index, which is widened to long, and a
    /// non-nullable bool.
    /// </summary>
    public IncidentDataStorage(int incidentIndex, DateTime incidentDate, string key, bool boolValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        BoolValue = boolValue;
        SaveHint = PersistentObjectSaveHint.InsertNewObject;
    }

    /// <summary>
    /// Index 42 with key "speed" gives "42/speed", and the setter splits that back into 42 and
    /// "speed".
    /// </summary>
    public override string Id { 
        get => $"{IncidentIndex}/{DataKey}";
        protected set
        {
            var splitted = value.Split('/');
            // Throws if the part before the slash is not a valid long.
            IncidentIndex = long.Parse(splitted[0]);
            DataKey = splitted[1];
        }
    }

    /// <summary>
    /// When several columns are set, the earlier one in this chain wins, so a row with both
    /// StringValue and IntegerValue reports the string. With all five null the result is the null
    /// BoolValue.
    /// </summary>
    public object? Value =>
        StringValue != null ? StringValue :
        IntegerValue != null ? IntegerValue :
        DecimalValue != null ? DecimalValue :
        DateTimeValue != null ? DateTimeValue :
        BoolValue;

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        // IncidentDate is a key column but is not part of these parameters.
        BackendParameter[] parameters = [
            new BackendParameter("IncidentId", IncidentIndex),
            new BackendParameter("DataKey", DataKey),
        ];

        return [.. parameters];
    }

    public override object ToDump()
    {
        // A boxed long? or other nullable matches its underlying type here. A null Value falls to
        // the last arm and yields a null type name.
        var valueType = Value switch
        {
            string => "string",
            long => "long",
            decimal => "decimal",
            DateTime => "DateTime",
            bool => "bool",
            _ => Value?.GetType().Name
        };

        return new IncidentDataDump(
            Base: base.ToDump(),
            IncidentIndex: this.IncidentIndex,
            IncidentDate: this.IncidentDate,
            DataKey: this.DataKey,
            StringValue: this.StringValue,
            IntegerValue: this.IntegerValue,
            DecimalValue: this.DecimalValue,
            DateTimeValue: this.DateTimeValue,
            BoolValue: this.BoolValue,
            ValueType: valueType,
            Value: this.Value);
    }
    public readonly record struct IncidentDataDump(
        object Base,
        long IncidentIndex,
        DateOnly IncidentDate,
        string DataKey,
        string? StringValue,
        long? IntegerValue,
        decimal? DecimalValue,
        DateTime? DateTimeValue,
        bool? BoolValue,
        string? ValueType,
        object? Value
    );
}
