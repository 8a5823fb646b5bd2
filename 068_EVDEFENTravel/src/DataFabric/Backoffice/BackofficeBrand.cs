/*
 * A serialisable back-office brand record whose identity is BrandId. Id reads and writes BrandId,
 * and GetSelectParameters builds the lookup that selects the row with that BrandId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice
{
    /// <summary>
    /// A back-office account (customer brand) that bookings belong to: its id and name.
    /// </summary>
    [DataContract]
    public class BackofficeBrand : BackofficePersistentObject
    {
        public BackofficeBrand(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Builds a record holding only its key, not in edit mode; the other properties stay unset.
        /// </summary>
        public BackofficeBrand(string id) : base(false)
        {
            BrandId = id;
        }

        [DataMember] public virtual string BrandId { get; set; }

        [DataMember] public virtual string Name { get; set; }

        [DataMember] public virtual string? SiteUrl { get; set; }

        /// <summary>The account's addresses, several joined with ';'.</summary>
        [DataMember] public virtual string? Email { get; set; }

        [DataMember] public virtual string? CultureId { get; set; }

        [DataMember] public virtual string ImageUrl { get; set; }

        public override string Id { get => BrandId; protected set => BrandId = value; }

        /// <summary>
        /// tableName is ignored, so the row is always selected by an equality test on BrandId
        /// alone.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter> { new BackendParameter(nameof(BrandId), BrandId, BackendParameterCompareEnum.EQ) };
        }
    }
}
