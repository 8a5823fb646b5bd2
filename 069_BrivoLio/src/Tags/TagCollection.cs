/*
 * Holds one entity type's tags in a single list with soft deletion. A deleted tag stays stored
 * with a timestamp, so its id is never reused; Tags hides it and AllTags keeps it. Add and Update
 * reject a name that another active tag already has, ignoring case, and new tags get their ids
 * inside a lock. Subclasses override only Type, which is compared for similarity together with
 * AllTags.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using BelbeRix.Similar;
using BelbeRix.Web;

namespace BrivoLio.Tags
{
    [Serializable]
    public class TagCollection : ISimilarity
    {
        /// <summary>
        /// The lock is static, so every collection instance shares it. It guards only choosing the
        /// id and appending in AddNewTag.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// This is the only serialized member, written as "Tags". It includes deleted tags, and the
        /// public views are ignored by JSON.
        /// </summary>
        [JsonProperty(PropertyName = "Tags")]
        private IList<Tag> _tags;

        public TagCollection()
        {
            _tags = new List<Tag>();
        }

        [Similar]
        public virtual EntityType Type { get { return EntityType.Unspecified; } }

        [JsonIgnore]
        public IList<Tag> Tags
        {
            // Each call returns a new list, so adding to it or removing from it leaves the
            // collection unchanged. The Tag objects are shared, so edits to them do stick.
            get { return _tags.Where(n => !n.IsDeleted).OrderBy(n => n.Name).ToList(); }
        }

        [JsonIgnore]
        [Similar(NoOrderCheck = true)]
        public IList<Tag> AllTags
        {
            get { return _tags.OrderBy(n => n.Name).ToList(); }
        }

        /// <summary>
        /// A name matching an active tag ignoring case is rejected, so "VIP" fails when "vip"
        /// exists, but the name of a deleted tag can be reused.
        /// </summary>
        public Tag Add(string tagName, int labelId, string userName)
        {
            if (tagName.IsEmpty()) throw new NullReferenceException("tagName");
            if (userName.IsEmpty()) throw new NullReferenceException("userName");

            Tag tag = FindTag(tagName);
            if (tag != null) throw new ClientException($"Tag with name \"{tagName}\" already exist.");

            tag = AddNewTag(tagName, labelId, userName);

            return tag;
        }

        public Tag Update(int tagId, string tagName, int labelId)
        {
            if (tagId < 0) throw new NullReferenceException("tagId");
            if (tagName.IsEmpty()) throw new NullReferenceException("tagName");

            // GetTag throws for an unknown id but also finds deleted tags. The duplicate check
            // lets a tag keep its own name, as in a case-only rename.
            Tag tag = GetTag(tagId);
            Tag anotherTag = FindTag(tagName);
            if (anotherTag != null && anotherTag.Id != tagId) throw new ClientException($"Tag with name \"{tagName}\" already exist.");

            tag.Name = tagName;
            tag.LabelId = labelId;

            return tag;
        }

        public Tag Delete(int tagId, string userName)
        {
            if (tagId < 0) throw new NullReferenceException("tagId");
            if (userName.IsEmpty()) throw new NullReferenceException("userName");
            // This is a soft delete: the tag keeps its place and id, and calling it again only
            // overwrites the timestamp and user.
            int index = GetTagIndex(tagId);

            _tags[index].Deleted = DateTime.UtcNow;
            _tags[index].DeletedBy = userName;

            return _tags[index];
        }

        /// <summary>
        /// Syncs to a full incoming list. Active tags whose id is missing from it are soft-deleted
        /// and returned, and matching tags take only the incoming name. Incoming entries with a
        /// negative id are added as new tags with fresh ids.
        /// </summary>
        [Obsolete]
        public IList<Tag> Update(IList<Tag> tags, string userName)
        {
            List<Tag> deletedTags = new List<Tag>(); //Для возможного удаления неиспользуемых в других сущностях тегов

            for (int i = 0; i < _tags.Count; i++)
            {
                if (_tags[i].IsDeleted) continue;

                int index = FindTagIndex(_tags[i].Id, tags);
                if (index == -1)
                {
                    _tags[i].Deleted = DateTime.UtcNow;
                    _tags[i].DeletedBy = userName;
                    deletedTags.Add(_tags[i]);
                }
                else
                {
                    _tags[i].Name = tags[index].Name;
                }
            }

            for (int i = 0; i < tags.Count; i++)
            {
                if (tags[i].Id < 0) AddNewTag(tags[i].Name, tags[i].LabelId, userName);
            }

            return deletedTags;
        }

        public Tag FindTag(int tagId)
        {
            int index = FindTagIndex(tagId, _tags);
            return index != -1 ? _tags[index] : null;
        }

        public Tag GetTag(int tagId)
        {
            Tag tag = FindTag(tagId);
            if (tag == null) throw new Exception($"Unable to get \"{tagId}\" tag.");
            return tag;
        }

        public Tag FindTag(string tagName)
        {
            foreach (Tag tag in _tags)
            {
                if (!tag.IsDeleted && tag.Name.EqualsIgnoreCase(tagName)) return tag;
            }
            return null;
        }

        private Tag AddNewTag(string name, int labelId, string userName)
        {
            lock (_lock)
            {
                Tag tag = new Tag() { Id = GetNewId(), Name = name, LabelId = labelId, Created = DateTime.UtcNow, CreatedBy = userName };
                _tags.Add(tag);
                return tag;
            }
        }

        private int GetTagIndex(int tagId)
        {
            int index = FindTagIndex(tagId, _tags);
            if (index == -1) throw new Exception($"Unable to get tag with Id \"{tagId}\".");
            return index;
        }

        private int FindTagIndex(int tagId, IList<Tag> tags)
        {
            for (int i = 0; i < tags.Count; i++)
            {
                if (tags[i].Id == tagId) return i;
            }
            return -1;
        }

        private int GetNewId()
        {
            // Deleted tags count too, so ids never repeat: ids 1 and 3 (3 deleted) give 4, and an
            // empty list gives 1.
            int id = _tags.Any() ? _tags.Max(n => n.Id) : 0;
            return id + 1;
        }

        public bool IsSimilar(object otherItem)
        {
            return SimilarAttribute.IsSimilar(this, otherItem);
        }

        public string[] GetDifferences(object otherItem)
        {
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }
    }
}
