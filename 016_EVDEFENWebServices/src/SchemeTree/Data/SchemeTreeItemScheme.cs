using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.SchemeTree.Data
{
    /// <summary>
    /// Scheme information stored in scheme tree
    /// </summary>
    [DataContract]
    public class SchemeTreeItemScheme
    {
        /// <summary>
        /// SearchSteps starts empty so that step matches can be added without a null check.
        /// </summary>
        public SchemeTreeItemScheme()
        {
            SearchSteps = new List<SchemeSearchStep>();
        }

        /// <summary>
        /// Scheme unique ID
        /// </summary>
        [DataMember(Name = "guid")]
        public Guid Guid { get; set; }

        /// <summary>
        /// Version of scheme change
        /// </summary>
        [DataMember(Name = "version")]
        public int Version { get; set; }

        /// <summary>
        /// Scheme name
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Scheme description
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Scheme state
        /// </summary>
        [DataMember(Name = "state")]
        public SchemeStateEnum State { get; set; }

        /// <summary>
        /// Queue priority
        /// </summary>
        [DataMember(Name = "queuePriority")]
        public JobPriorityEnum? QueuePriority { get; set; }

        /// <summary>
        /// Gds type
        /// </summary>
        [DataMember(Name = "gdsType")]
        public GdsEnum GdsType { get; set; }

        /// <summary>
        /// Main item type name
        /// </summary>
        [DataMember(Name = "mainItemTypeName")]
        public string MainItemTypeName { get; set; }

        /// <summary>
        /// Creation time
        /// </summary>
        [DataMember(Name = "created")]
        public DateTime Created { get; set; }

        /// <summary>
        /// Created by
        /// </summary>
        [DataMember(Name = "createdBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Modification time
        /// </summary>
        [DataMember(Name = "modified")]
        public DateTime Modified { get; set; }

        /// <summary>
        /// Modified by
        /// </summary>
        [DataMember(Name = "modifiedBy")]
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Scheme type unique key
        /// </summary>
        [DataMember(Name = "schemeType")]
        public string SchemeType { get; set; }

        /// <summary>
        /// Search match value, if the item is not part of search result need must be zero (i.e.default val), in case the item is part of search result it must be greater than 0
        /// </summary>
        [DataMember(Name = "searchMatch")]
        public SchemeSearchMatch SearchMatch { get; set; }

        /// <summary>
        /// Search result steps
        /// </summary>
        [DataMember(Name = "searchSteps")]
        public IList<SchemeSearchStep> SearchSteps { get; set; }

        /// <summary>
        /// Archived
        /// </summary>
        [DataMember(Name = "archived")]
        public bool Archived { get; set; }

        /// <summary>
        /// Archived time
        /// </summary>
        [DataMember(Name = "archivedTime")]
        public DateTime? ArchivedTime { get; set; }

        /// <summary>
        /// Archived by
        /// </summary>
        [DataMember(Name = "archivedBy")]
        public string ArchivedBy { get; set; }

        /// <summary>
        /// Exclude from reports flag
        /// </summary>
        [DataMember(Name = "excludeFromReports")]
        public bool ExcludeFromReports { get; set; }

        /// <summary>
        /// Dry run mode
        /// </summary>
        [DataMember(Name = "dryRun")]
        public bool DryRun { get; set; }
    }
}
