/*
 * Stores an RFIC subgroup keyed by a two-character code, holding a name and an optional service
 * type. RfiscItem consults that type when it has no fixed value of its own. Id is the subgroup
 * code itself, so FindSubGroupAsync fetches directly by code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Serilog;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.Rfic;

[DbBackendTable("RficSubGroup")]
public class SubGroup : PersistentObject
{
    public SubGroup(bool editMode)
        : this(editMode, Log.ForContext<SubGroup>())
    {
    }

    public SubGroup(bool editMode, ILogger logger)
        : base(editMode, logger)
    {
        // Strings start empty rather than null in edit mode.
        SubGroupCode = "";
        Name = "";
    }

    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public SubGroup([NotNull] string subGroupCode, [NotNull] string name, OptionalServiceTypeEnum? optionalServiceType) : this(true)
    {
        // Code and name must be non-blank and are trimmed. A null service type lets RfiscItem's
        // resolution fall through to the group level.
        ArgumentException.ThrowIfNullOrWhiteSpace(subGroupCode);
        ArgumentException.ThrowIfNullOrWhiteSpace(name);
        SubGroupCode = subGroupCode.Trim();
        Name = name.Trim();
        OptionalServiceType = optionalServiceType;
    }

    [DbBackendColumn(nameof(SubGroupCode), Order = 1, IsKey = true, MaxLength = 2)]
    [DataMember]
    public string SubGroupCode { get; set; }

    [DbBackendColumn(nameof(Name), Order = 2, IsNullable = false)]
    [DataMember]
    public string Name { get; set; }

    [DbBackendColumn(nameof(OptionalServiceType), Order = 10, ConvertTo = typeof(string), IsNullable = true)]
    [DataMember]
    public OptionalServiceTypeEnum? OptionalServiceType { get; set; }

    public override string Id
    {
        get => SubGroupCode;
        protected set => SubGroupCode = value;
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>
        {
            new(nameof(SubGroupCode), SubGroupCode)
        };
    }

    public static Task<SubGroup> FindSubGroupAsync(DataContext context, string subGroupCode, CancellationToken ct)
    {
        // A null code returns a completed null task without querying; empty or blank codes still
        // reach the fabric.
        return subGroupCode == null
            ? Task.FromResult<SubGroup>(null)
            : ObjectFabric.GetObjectAsync<SubGroup>(subGroupCode, context, ct: ct);
    }
}
