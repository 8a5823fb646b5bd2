/*
 * Represents one link from a meta scheme to another scheme, identified by GUID, as a persistable,
 * data-contract-serializable record. Its attributes name its table, its columns, a cascading
 * foreign key to the parent MetaScheme and index _1 on SchemeId. Id mirrors the numeric Index.
 * SameComparer treats two links as the same when their scheme GUID and relation type match,
 * ignoring Index and MetaSchemeId.
 */
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.SchemeMeta;

[DbBackendTable("MetaSchemeScheme")]
[DataContract]
public class MetaSchemeSchemeRelation : PersistentObject
{
    public MetaSchemeSchemeRelation(bool editMode) : base(editMode)
    {
    }
    /// <summary>
    /// Unlike the queue relation's constructor, this one sets no SaveHint, and the parent id is
    /// left unset.
    /// </summary>
    public MetaSchemeSchemeRelation(Guid schemeGuid, MetaSchemeSchemeRelationTypeEnum relationType) : base(true)
    {
        SchemeGuid = schemeGuid;
        RelationType = relationType;
    }

    public override string Id
    {
        get => Index.ToString();
        // long.Parse throws on text that isn't a whole number.
        protected set => Index = long.Parse(value);
    }
            
    public override List<BackendParameter> GetSelectParameters(String tableName)
    {
        return new List<BackendParameter>
        {
            new("Id", Index)
        };
    }

    [DbBackendColumn("Id", IsDbAutogenerate = true, IsKey = true, IsNullable = false, Order = 0)]
    [DataMember]
    public long Index { get; set; }

    [DbBackendColumn("MetaScheme", Order = 1)]
    [DbForeignKey("_parent", typeof(MetaScheme), nameof(MetaScheme.Index), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
    [DataMember]
    public long MetaSchemeId { get; set; }

    [DbBackendColumn("SchemeId", Order = 1)]
    [DataMember]
    [DbIndex("_1", 1)]
    public Guid SchemeGuid { get; set; }
    
    [DbBackendColumn("Relation", Order = 10, ConvertTo = typeof(String))]
    [DataMember]
    public MetaSchemeSchemeRelationTypeEnum RelationType { get; set; }

    public static IEqualityComparer<MetaSchemeSchemeRelation> SameComparer { get; } = new SameEqualityComparer();

    private sealed class SameEqualityComparer : IEqualityComparer<MetaSchemeSchemeRelation>
    {
        public bool Equals(MetaSchemeSchemeRelation? x, MetaSchemeSchemeRelation? y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (ReferenceEquals(x, null)) return false;
            if (ReferenceEquals(y, null)) return false;
            if (x.GetType() != y.GetType()) return false;
            // Only the GUID and relation type count, so two links to the same scheme under
            // different parents compare equal.
            return x.SchemeGuid.Equals(y.SchemeGuid) && x.RelationType == y.RelationType;
        }

        public int GetHashCode(MetaSchemeSchemeRelation obj)
        {
            return HashCode.Combine(obj.SchemeGuid, (int) obj.RelationType);
        }
    }
}
