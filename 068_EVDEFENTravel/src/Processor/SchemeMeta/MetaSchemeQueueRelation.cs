/*
 * Represents one queue linked to a meta scheme as a persistable, data-contract-serializable
 * record, with attributes naming its table, its columns and a cascading foreign key to the parent
 * MetaScheme's Index. The full constructor fills the queue fields and marks the object for
 * insertion. SameComparer decides whether two records describe the same queue link, ignoring the
 * database-assigned Index and the parent MetaSchemeId, so records can be matched across parents or
 * before saving.
 */
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.SchemeMeta;

[DbBackendTable("MetaSchemeQueue")]
[DataContract]
public class MetaSchemeQueueRelation : PersistentObject
{
    public MetaSchemeQueueRelation(bool editMode) : base(editMode)
    {
    }

    public MetaSchemeQueueRelation(GdsEnum gds, string queueOfficeId, int queueNumber, int? queueCategory, string queueDateRange, MetaSchemeQueueRelationTypeEnum relationType) : base(true)
    {
        Gds = gds;
        QueueOfficeId = queueOfficeId;
        QueueNumber = queueNumber;
        QueueCategory = queueCategory;
        QueueDateRange = queueDateRange;
        RelationType = relationType;

        // Only this constructor sets the insert hint; the editMode constructor leaves SaveHint to
        // the base class.
        SaveHint = PersistentObjectSaveHint.Insert;
    }

    public override string Id
    {
        get => Index.ToString();
        // Id is the text form of Index, so "42" sets Index to 42, and non-numeric text makes
        // long.Parse throw.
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

    /// <summary>
    /// Gds, QueuePcc and QueueNumber form index _1 in that order; the category, date range and
    /// relation are outside it.
    /// </summary>
    [DbBackendColumn("Gds", Order = 2, ConvertTo = typeof(String), IsNullable = false)]
    [DbIndex("_1", 1)]
    [DataMember]
    public GdsEnum Gds { get; set; }
        
    [DbBackendColumn("QueuePcc", Order = 3, IsNullable = false, IsCaseSensitive = false)]
    [DbIndex("_1", 2)]
    [DataMember]
    public string QueueOfficeId { get; set; }

    [DbBackendColumn("QueueNumber", Order = 4, IsNullable = false)]
    [DbIndex("_1",3)]
    [DataMember]
    public int QueueNumber { get; set; }

    [DbBackendColumn("QueueCategory", Order = 5, IsNullable = true)]
    [DataMember]
    public int? QueueCategory { get; set; }

    [DbBackendColumn("QueueDateRange", Order = 6, IsNullable = true, IsCaseSensitive = false)]
    [DataMember]
    public string QueueDateRange { get; set; }

    [DbBackendColumn("Relation", Order = 10, ConvertTo = typeof(String))]
    [DataMember]
    public MetaSchemeQueueRelationTypeEnum RelationType { get; set; }

    public static IEqualityComparer<MetaSchemeQueueRelation> SameComparer { get; } = new SameEqualityComparer();

    private sealed class SameEqualityComparer : IEqualityComparer<MetaSchemeQueueRelation>
    {
        public bool Equals(MetaSchemeQueueRelation? x, MetaSchemeQueueRelation? y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (ReferenceEquals(x, null)) return false;
            if (ReferenceEquals(y, null)) return false;
            if (x.GetType() != y.GetType()) return false;
            // Office id and date range compare ignoring case, so "abc" matches "ABC", in line with
            // their non-case-sensitive columns; a null QueueCategory equals only null.
            return x.Gds == y.Gds && string.Equals(x.QueueOfficeId, y.QueueOfficeId, StringComparison.OrdinalIgnoreCase) && x.QueueNumber == y.QueueNumber && x.QueueCategory == y.QueueCategory && string.Equals(x.QueueDateRange, y.QueueDateRange, StringComparison.OrdinalIgnoreCase) && x.RelationType == y.RelationType;
        }

        /// <summary>
        /// Hashes the same six fields, using the same case-insensitive comparer as Equals, so
        /// records that compare equal always share a hash code.
        /// </summary>
        public int GetHashCode(MetaSchemeQueueRelation obj)
        {
            var hashCode = new HashCode();
            hashCode.Add((int) obj.Gds);
            hashCode.Add(obj.QueueOfficeId, StringComparer.OrdinalIgnoreCase);
            hashCode.Add(obj.QueueNumber);
            hashCode.Add(obj.QueueCategory);
            hashCode.Add(obj.QueueDateRange, StringComparer.OrdinalIgnoreCase);
            hashCode.Add((int) obj.RelationType);
            return hashCode.ToHashCode();
        }
    }
}
