/*
 * Variable source that reports the tags attached to objects in the current data, grouped per
 * configured entity type and then by tag folder. GetTagsAsync builds the TagTypeCollection tree
 * that both the value and the readable text use. The text is that tree as JSON, optionally escaped
 * for embedding in another JSON string. TagTypes and the escaping flag are the serialized
 * settings.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BrivoLio.Tags;
using BrivoLio.Extensions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Variables
{
    public class TagsVariableSource : VariableSourceBase<PersistentObject, object>
    {
        public class TagTypeCollection
        {
            private TagTypeCollection(EntityType type)
            {
                this.Type = type;
            }
            /// <summary>
            /// Only this factory builds instances. Tags are grouped by the name of their folder for
            /// the given type, and each group becomes one CategoryInfo.
            /// </summary>
            public static TagTypeCollection GetNew(DataContext context, EntityType type, Tag[] tags)
            {
                TagTypeCollection ret = new TagTypeCollection(type);
                ret.Categories = tags.GroupBy(tag => tag.GetFolder(type, context)?.Name).Select(tagCatGroup => new CategoryInfo(tagCatGroup.Key, tagCatGroup.ToArray())).ToArray();
                return ret;
            }
            public CategoryInfo[] Categories { get; set; } = Array.Empty<CategoryInfo>();
            public EntityType Type { get; set; }
        }
        public class CategoryInfo
        {
            public CategoryInfo(string name, Tag[] tags)
            {
                // Tags without a folder form one group with a null key, which is stored here as an
                // empty category name.
                this.Name = name ?? "";
                this.Tags = tags.Select(tag => new TagInfo(tag)).ToArray();
            }
            public string Name { get; set; }
            public TagInfo[] Tags { get; set; }
        }
        public class TagInfo
        {
            public TagInfo(Tag tag)
            {
                this.Id = tag.Id;
                this.Name = tag.Name ?? "";
            }
            public int Id { get; set; }
            public string Name { get; set; }
        }
        public TagsVariableSource() : base("Tags", true)
        {
            // A new source escapes its JSON by default and reads no tag types until some are
            // configured.
            InsertAsStringToJson = true;
            TagTypes = new List<EntityType>();
        }

        [DataMember]
        public List<EntityType> TagTypes { get; set; }
        [DataMember]
        public bool InsertAsStringToJson { get; set; }

        public override VariableScope AllowedVariableScope => VariableScope.Object;

        protected override async Task<object> OnGetValueAsync(DataContext context, PersistentObject persistentObject, CancellationToken ct)
        {
            return await GetTagsAsync(context, ct).ConfigureAwait(false);
        }

        protected override string OnToHumanString(DataContext context, PersistentObject persistentObject, OutputTypeEnum outType = OutputTypeEnum.PlainText)
        {
            // Join gets a single element, so the delimiter is never inserted and the result is
            // just the string form of GetValue's result.
            return string.Join(VariableSourceBase<PersistentObject, object>.GetLineDelimiter(outType), new object[] { GetValue(context, persistentObject, false) });
        }

        protected override async Task<string> OnToHumanStringAsync(DataContext context, PersistentObject persistentObject, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.PlainText)
        {
            TagTypeCollection[] tags = await GetTagsAsync(context, ct).ConfigureAwait(false);

            string ret = BelbeRix.JsonHelper.ObjectToJson(tags);

            // For Json output the text becomes a JSON string literal with its outer quotes
            // trimmed. For example, [{"Name":""}] becomes [{\"Name\":\"\"}].
            if (outType == OutputTypeEnum.Json && InsertAsStringToJson) return JsonConvert.ToString(ret).Trim(new char[] { '"' });

            return ret;
        }

        private async Task<TagTypeCollection[]> GetTagsAsync(DataContext context, CancellationToken ct)
        {
            List<TagTypeCollection> ret = new List<TagTypeCollection>();
            foreach (EntityType tagType in this.TagTypes)
            {
                // The object for a tag type is the first SchemeInstance for that type, or the
                // first DualPersistentObject with the same EntityType. Types with no match are
                // skipped, so the result can be shorter than TagTypes.
                PersistentObject? obj = this.Data?.FirstOrDefault(x => (x is SchemeInstance && tagType == EntityType.SchemeInstance) || ((x is DualPersistentObject dpo) && dpo.EntityType == tagType)) as PersistentObject;
                if (obj == null)
                    continue;
                List<EntityTag> entityTags = await EntityTag.GetEntityTagsAsync(context, tagType, obj.Id, DateTime.UtcNow, ct, false).ConfigureAwait(false);
                // From the type's full tag collection, only tags whose id is among the object's
                // assignments are kept, in the collection's order.
                var tags = EntityTag.GetTagCollection(tagType).AllTags.Where(x => entityTags.Any(y => y.TagId == x.Id));
                ret.Add(TagTypeCollection.GetNew(context, tagType, tags.ToArray()));
            }
            return ret.ToArray();
        }

        [Newtonsoft.Json.JsonIgnore]
        public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Always;
        public override Task OnCheckAsync(DataContext context, CancellationToken ct)
        {
            return Task.CompletedTask;
        }
        public override bool IsEmpty => this.TagTypes.Count < 1;
    }
}
