/*
 * Carries a tag in JSON with camelCase names set through Newtonsoft attributes. The constructor
 * copies id, name, label and the creation and deletion stamps from a BrivoLio.Tags.Tag, and sets
 * the entity type from the caller's argument.
 */
using Newtonsoft.Json;
using System;
namespace BrivoLio.Services.Tags.Data
{
    public class TagDto
    {
        public TagDto()
        { }

        public TagDto(BrivoLio.Tags.Tag tag, EntityType entityType)
        {
            Id = tag.Id;
            Name = tag.Name;
            LabelId = tag.LabelId;

            Created = tag.Created;
            CreatedBy = tag.CreatedBy;
            Deleted = tag.Deleted;
            DeletedBy = tag.DeletedBy;

            // Type comes from the caller rather than from the tag.
            Type = entityType;
        }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("type")]
        public EntityType Type { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("labelId")]
        public int LabelId { get; set; }

        [JsonProperty("categoryId")]
        public int CategoryId { get; set; }

        [JsonProperty("deleted")]
        public DateTime? Deleted { get; set; }

        [JsonProperty("deletedBy")]
        public string? DeletedBy { get; set; }

        [JsonProperty("created")]
        public DateTime? Created { get; set; }

        [JsonProperty("createdBy")]
        public string? CreatedBy { get; set; }

        /// <summary>
        /// A tag counts as deleted exactly when Deleted holds a value.
        /// </summary>
        public bool IsDeleted => Deleted.HasValue;
    }
}
