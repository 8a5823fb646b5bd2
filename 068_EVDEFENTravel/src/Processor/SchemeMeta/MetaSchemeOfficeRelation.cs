/*
 * Persists one link from a MetaScheme row to a GDS office, with RelationType giving the kind of
 * use. Office ids are upper-cased on construction and compared case-insensitively. SameComparer
 * treats two relations as duplicates when GDS, office id and type match, ignoring Index and
 * MetaSchemeId. MetaScheme relies on this to drop duplicates before saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.SchemeMeta
{
    [DbBackendTable("MetaSchemeOffice")]
    [DataContract]
    public class MetaSchemeOfficeRelation : PersistentObject
    {
        public MetaSchemeOfficeRelation(bool editMode) : base(editMode)
        {

        }

        /// <summary>
        /// officeId must be non-null, because ToUpperInvariant is called on it.
        /// </summary>
        public MetaSchemeOfficeRelation(GdsEnum gds, string officeId, MetaSchemeOfficeRelationTypeEnum relationType) : base(true)
        {
            Gds = gds;
            OfficeId = officeId.ToUpperInvariant();
            RelationType = relationType;

            SaveHint = PersistentObjectSaveHint.CreateOnSaving;
        }
        
        public override string Id 
        {
            get => Index.ToString();
            protected set => Index = long.Parse(value);
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("Id", Index)
            };
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, IsNullable = false, Order = 0)]
        [DataMember]
        public long Index { get; set; }
        
        /// <summary>
        /// Index of the owning MetaScheme, assigned by BuildAsync after the parent is saved.
        /// </summary>
        [DbBackendColumn("MetaScheme", Order = 1)]
        [DbForeignKey("_parent", typeof(MetaScheme), "Index")]
        [DataMember]
        public long MetaSchemeId { get; set; }

        /// <summary>
        /// Together with OfficeId, this forms the reference to GdsOfficeInfo and the non-unique
        /// index _1.
        /// </summary>
        [DbBackendColumn("Gds", Order = 2, ConvertTo = typeof(string), IsNullable = false)]
        [DbForeignKey("_office", typeof(GdsOfficeInfo), "GdsType")]
        [DbIndex("_1", 1, isUnique: false)]
        [DataMember]
        public GdsEnum Gds { get; set; }

        [DbBackendColumn("OfficeId", IsNullable = false, IsCaseSensitive = false, Order = 3)]
        [DbForeignKey("_office", typeof(GdsOfficeInfo), "OfficeId")]
        [DbIndex("_1", 2, isUnique: false)]
        [DataMember]
        public string OfficeId { get; set; }

        [DbBackendColumn("Relation", Order = 4, ConvertTo = typeof(string))]
        [DataMember]
        public MetaSchemeOfficeRelationTypeEnum RelationType { get; set; }


        /// <summary>
        /// Same test as SameComparer, without its runtime-type check.
        /// </summary>
        public bool Same(MetaSchemeOfficeRelation other)
        {
            return other != null && other.Gds == Gds && string.Equals(other.OfficeId, OfficeId, StringComparison.OrdinalIgnoreCase) && other.RelationType == RelationType;
        }

        private sealed class SameEqualityComparer : IEqualityComparer<MetaSchemeOfficeRelation>
        {
            public bool Equals(MetaSchemeOfficeRelation x, MetaSchemeOfficeRelation y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                // An instance of a derived type never equals a base-type instance.
                if (x.GetType() != y.GetType()) return false;

                return x.Gds == y.Gds && string.Equals(x.OfficeId, y.OfficeId, StringComparison.OrdinalIgnoreCase) && x.RelationType == y.RelationType;
            }

            /// <summary>
            /// Hashes the same fields as Equals, with the same case-insensitive office comparison,
            /// so items that compare equal get equal hashes.
            /// </summary>
            public int GetHashCode(MetaSchemeOfficeRelation obj)
            {
                var hash = new HashCode();
                hash.Add((int)obj.Gds);
                hash.Add(obj.OfficeId, StringComparer.OrdinalIgnoreCase);
                hash.Add((int)obj.RelationType);
                return hash.ToHashCode();
            }
        }

        public static IEqualityComparer<MetaSchemeOfficeRelation> SameComparer { get; } = new SameEqualityComparer();
    }
}
