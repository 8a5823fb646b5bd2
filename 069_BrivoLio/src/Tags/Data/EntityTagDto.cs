/*
 * Flattens an entity's link to a tag into a data-contract object, taking the tag's name from a
 * supplied tag list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BrivoLio.Tags.Data
{
    [DataContract]
    public class EntityTagDto
    {
        [DataMember]
        public int TagId { get; set; }
        [DataMember]
        public string TagName { get; set; }
        [DataMember]
        public DateTime Created { get; set; }
        [DataMember]
        public string Creator { get; set; }
        [DataMember]
        public bool? SystemCreator { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }

        public EntityTagDto() { }

        public EntityTagDto(EntityTag entityTag, IList<Tag> tags)
        {
            TagId = entityTag.TagId;

            // If the list is null or lacks the link's tag id, the DTO shows the id and is flagged
            // deleted: TagId 7 not found gives TagName "7" and IsDeleted true. A found tag sets
            // IsDeleted false whatever its own Deleted value.
            var tag = tags?.FirstOrDefault(n => n.Id == entityTag.TagId);
            if (tag != null)
            {
                TagName = tag.Name;
                IsDeleted = false;
            }
            else
            {
                TagName = entityTag.TagId.ToString();
                IsDeleted = true;
            }

            Created = entityTag.Created;
            Creator = entityTag.Creator;
            SystemCreator = entityTag.SystemCreator;
        }
    }
}
