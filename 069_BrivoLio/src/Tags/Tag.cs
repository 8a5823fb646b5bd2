/*
 * A single named tag with audit fields and a label id; TagCollection sets Id when it adds the tag.
 */
using System;

namespace BrivoLio.Tags
{
    [Serializable]
    public class Tag
    {
        public const int DefaultLabelId = 0;

        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime? Created { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? Deleted { get; set; }
        public string DeletedBy { get; set; }
        public int LabelId { get; set; }

        /// <summary>
        /// Deletion is recorded only as the Deleted timestamp; no separate flag is stored.
        /// </summary>
        public bool IsDeleted => Deleted.HasValue;
    }
}
