/*
 * Maps one key/value entry of an incident's data to a database row, keyed by incident index,
 * incident date and data key, with the date column used for yearly partitioning. A row holds its
 * value in one of five nullable typed columns. The typed constructors fill one column and mark the
 * row for insertion, while the JSON constructor restores all columns. Value returns the first
 * column that is set, and Id and GetSelectParameters identify the row by index and key.
 */
using System.Runtime.Serialization;
using BelbeRix;
using EVDEFEN.Incidents;

namespace BrivoLio.Incidents;

[DbBackendTable("IncidentData")]
public class IncidentDataStorage : PersistentObject, IStoredIncidentData
{
    /// <summary>
    /// First key column; it references the owning incident, and deleting or updating that incident
    /// cascades to these rows.
    /// </summary>
    [DataMember]
    [DbBackendColumn("IncidentId", AggregateToParentProperty = "Index", IsKey = true, Order = 1)]
    [DbForeignKey(foreignColumnName: "_id", typeof(Incident), onDelete: DbConstraintRuleEnum.Cascade, onUpdate: DbConstraintRuleEnum.Cascade, foreignClassIdProperty: nameof(Incident.Index))]
    public long IncidentIndex { get; set; }

    /// <summary>
    /// Second key column, kept as a date only: the constructors drop the time of day, so a value at
    /// 17:30 on some day keeps just that day.
    /// </summary>
    [DataMember]
    [DbBackendColumn("IncidentDate", IsNullable = false, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, IsKey = true, Order = 2)]
    [DbDateRangePartitioning(1, dbDateRangePartitioningType: DbDateRangePartitioningTypeEnum.Yearly)]
    [DbForeignKey(foreignColumnName: "_id", typeof(Incident), onDelete: DbConstraintRuleEnum.Cascade, onUpdate: DbConstraintRuleEnum.Cascade, foreignClassIdProperty: nameof(Incident.IncidentDate))]
    public DateOnly IncidentDate { get; set; }

    /// <summary>
    /// Third key column, also indexed; it defaults to an empty string, so it is not null on a fresh
    /// object.
    /// </summary>
    [DataMember]
    [DbBackendColumn("DataKey", IsNullable = false, IsKey = true, Order = 3)]
    [DbIndex("_key", order: 1)]
    public string DataKey { get; set; } = "";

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
    /// Fills every value column as given and leaves SaveHint as the base constructor set it, unlike
    /// the typed constructors below, which each request an insert.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    public IncidentDataStorage(long incidentIndex, DateTime incidentDate, string key, string? stringValue, long? integerValue, decimal? decimalValue, DateTime? dateTimeValue, bool? boolValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        StringValue = stringValue;
        IntegerValue = integerValue;
        DecimalValue = decimalValue;
        DateTimeValue = dateTimeValue;
        BoolValue = boolValue;
    }


    public IncidentDataStorage(long incidentIndex, DateTime incidentDate, string key, string stringValue) : base(true)
    {
        IncidentIndex = incidentIndex;
        IncidentDate = DateOnly.FromDateTime(incidentDate);
        DataKey = key;
        StringValue = stringValue;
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
    /// Takes an int index, which widens implicitly to the long property.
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
    /// Text id made of index and key, for example index 42 and key Amount give "42/Amount"; the
    /// incident date is not part of it. The setter splits on '/' and takes the first two parts
    /// back.
    /// </summary>
    public override string Id
    {
        get => $"{IncidentIndex}/{DataKey}";
        protected set
        {
            var parts = value.Split('/');
            IncidentIndex = long.Parse(parts[0]);
            DataKey = parts[1];
        }
    }

    /// <summary>
    /// Tries the columns in the order string, integer, decimal, date-time, bool and returns the
    /// first that has a value. Boxing an empty nullable gives null, which lets the ?? chain fall
    /// through. With all five empty, the result is null.
    /// </summary>
    public object? Value
        => StringValue as object ?? (IntegerValue as object ?? (DecimalValue as object ?? (DateTimeValue ?? (object?)BoolValue)));

    /// <summary>
    /// The row is selected by IncidentId and DataKey only; IncidentDate is a key column but is not
    /// among these parameters.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var returnValue = new List<BackendParameter>(2);
        returnValue.Add(new BackendParameter("IncidentId", IncidentIndex));
        returnValue.Add(new BackendParameter(nameof(DataKey), DataKey));
        return returnValue;
    }
}
