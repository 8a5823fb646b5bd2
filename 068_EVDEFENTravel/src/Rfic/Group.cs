/*
 * Maps one row of the RficGroup table: a group code that serves as key and Id, a name, and an
 * optional service type stored as a string. Groups are created for editing, built from JSON
 * through a validating constructor, or loaded by code through FindGroupAsync.
 */
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using Serilog;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Rfic;

[DbBackendTable("RficGroup")]
public class Group : PersistentObject
{
    public Group(bool editMode) : this(editMode, Serilog.Log.ForContext<Group>())
    {
    }

    public Group(bool editMode, ILogger logger) : base(editMode, logger)
    {
        GroupCode = "";
        Name = "";
    }

    public override string Id { get => GroupCode; protected set => GroupCode = value; }

    /// <summary>
    /// The parameter name comes from nameof(GroupCode), which equals the key column name GroupCode.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string? tableName)
    {
        return
        [
            new BackendParameter(nameof(GroupCode), GroupCode)
        ];
    }

    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public Group(string groupCode, string name, OptionalServiceTypeEnum? optionalServiceType) : this(true)
    {
        // A null, empty or whitespace-only code or name throws before any trimming.
        ArgumentException.ThrowIfNullOrWhiteSpace(groupCode);
        ArgumentException.ThrowIfNullOrWhiteSpace(name);
        GroupCode = groupCode.Trim();
        Name = name.Trim();
        OptionalServiceType = optionalServiceType;
    }

    [DbBackendColumn("GroupCode", IsKey = true, MaxLength = 2, Order = 1)]
    [DataMember]
    public string GroupCode { get; set; }

    [DbBackendColumn("Name", IsNullable = false, Order = 2)]
    [DataMember]
    public string Name { get; set; }

    [DbBackendColumn(nameof(OptionalServiceType), Order = 10, ConvertTo = typeof(string), IsNullable = true)]
    [DataMember]
    public OptionalServiceTypeEnum? OptionalServiceType { get; set; }

    public static Task<Group?> FindGroupAsync(DataContext context, string? groupCode, CancellationToken ct)
    {
        // A null code returns a completed null task without querying; an empty string is still
        // passed on to the lookup.
        if (groupCode == null) return Task.FromResult<Group?>(null);
        return ObjectFabric.GetObjectAsync<Group>(groupCode, context, false, ct);
    }
}
