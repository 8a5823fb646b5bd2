using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor
{
    /// <summary>
    /// One entry of the tag log of a work item: the tag was set (IsSet) or cleared at StateSince
    /// (UTC) by Author. Entries are only added, never updated, so the newest entry for a tag name
    /// gives its current state.
    /// </summary>
    [DbBackendTable("WorkItemTag")]
    [DataContract]
    public class WorkItemTag : PersistentObject
    {
        /// <summary>
        /// Set while an airline record locator is missing from the booking.
        /// </summary>
        public const string MissAirlineRecordLocator = "MissAirlineRecordLocator";

        public WorkItemTag() : this(false) { }

        public WorkItemTag(bool editMode) : base(editMode) { }

        public WorkItemTag(Guid workItemId, string tagName, bool isSet, string author) : this(true)
        {
            WorkItemId = workItemId;
            TagName = tagName;
            IsSet = isSet;
            Author = author;
            StateSince = DateTime.UtcNow;
        }

        public override string Id
        {
            get => Index.ToString();
            protected set => Index = long.Parse(value);
        }

        public override List<BackendParameter> GetSelectParameters(string tableName) =>
            new() { new BackendParameter("Id", Index) };

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
        [DataMember]
        public long Index { get; set; }

        [DbBackendColumn("WorkItemId", Order = 2)]
        [DbIndex("_item_tag", 1)]
        [DataMember]
        public Guid WorkItemId { get; set; }

        [DbBackendColumn("TagName", MaxLength = 100, Order = 3)]
        [DbIndex("_item_tag", 2)]
        [DataMember]
        public string TagName { get; set; } = "";

        [DbBackendColumn("IsSet", Order = 4)]
        [DataMember]
        public bool IsSet { get; set; }

        [DbBackendColumn("Author", MaxLength = 101, IsNullable = true, Order = 5)]
        [DataMember]
        public string? Author { get; set; }

        [DbBackendColumn("StateSince", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 6)]
        [DataMember]
        public DateTime StateSince { get; set; }

        /// <summary>
        /// The newest entry for the tag of this work item, or null when the tag was never used.
        /// </summary>
        public static WorkItemTag? GetLastTag(DataContext context, Guid workItemId, string tagName)
        {
            return ObjectFabric.SearchObjects<WorkItemTag>(new List<BackendParameter>
            {
                new("WorkItemId", workItemId, BackendParameterCompareEnum.EQ),
                new("TagName", tagName, BackendParameterCompareEnum.EQ),
            }, context, false).OrderByDescending(x => x.StateSince).ThenByDescending(x => x.Index).FirstOrDefault();
        }
    }
}
