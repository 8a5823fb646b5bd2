/*
 * Defines a news record that is stored in the "News" table and serialized both as JSON and as a
 * data contract. The constructors start a fresh record stamped with the current UTC time, rebuild
 * one from serialized values, or copy another record's type and text into a new draft. NewsId
 * holds the key column; the base's Id property and GetSelectParameters both read it, so a lookup
 * matches on that single value. Publish dates are checked by NewsValidator when data-annotation
 * validation runs.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.News.Base;

[DbBackendTable("News")]
[DataContract]
public class News : PersistentObject
{
    public News() : this(true) { }

    public News(bool editMode) : base(editMode) { 
        NewsId = string.Empty;
        // Both timestamps come from one UtcNow read, so a new record starts with Created equal to
        // Updated.
        UpdatedUtc = CreatedUtc = DateTime.UtcNow;
        ResolvedUtc = null;
    }

    public News(NewsTypeEnum newsType, string newsId) : base(editMode: true) {
        NewsType = newsType;
        NewsId = newsId;
        UpdatedUtc = CreatedUtc = DateTime.UtcNow;
    }

    /// <summary>
    /// Marked for both Newtonsoft and System.Text.Json, this constructor takes every stored value
    /// as given and stamps no timestamps of its own.
    /// </summary>
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public News( string newsId, DateTime createdUtc, DateTime updatedUtc, string title, string preview, string body, NewsTypeEnum newsType, DateTime? publishBeginUtc, DateTime? publishEndUtc, DateTime? deletedUtc, DateTime? resolvedUtc) : base(true) {

        NewsType = newsType;
        PublishBeginUtc = publishBeginUtc;
        PublishEndUtc = publishEndUtc;

        NewsId = newsId;
        
        CreatedUtc = createdUtc;
        UpdatedUtc = updatedUtc;
        DeletedUtc = deletedUtc;

        Title = title;
        Preview = preview;
        Body = body;

        ResolvedUtc = resolvedUtc;
    }

    /// <summary>
    /// Only the type and the text are copied; id, timestamps, publish window and resolution are
    /// reset, so the copy is an unsaved draft.
    /// </summary>
    public News(News origin) : base(editMode: true) {
        NewsType = origin.NewsType;
        PublishBeginUtc = null;
        PublishEndUtc = null;

        NewsId = string.Empty;

        UpdatedUtc = CreatedUtc = DateTime.UtcNow;
        DeletedUtc = null;

        Title = origin.Title;
        Preview = origin.Preview;
        Body = origin.Body;

        ResolvedUtc = null;
    }

    /// <summary>
    /// Gives a 14-digit UTC stamp from year down to second, so two calls within the same second
    /// return the same id.
    /// </summary>
    public static string CreateNewsId() {
        return DateTime.UtcNow.ToString("yyyyMMddHHmmss");
    }

    /// <summary>
    /// Selects the single row whose Id column equals NewsId.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName) {
        return new List<BackendParameter>() { new BackendParameter("Id", NewsId, BackendParameterCompareEnum.EQ) };
    }

    [JsonIgnore]
    [DataMember]
    [DbBackendColumn("Id", IsKey = true, Order = 0)]
    public string NewsId { get; set; }

    /// <summary>
    /// Base-class code keyed on Id reads and writes NewsId, so both names refer to one column.
    /// </summary>
    public override string Id { get => NewsId; protected set => NewsId = value; }

    [JsonProperty("created")]
    [DataMember(Name = "created")]
    [DbBackendColumn("Created", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 1)]
    public DateTime CreatedUtc { get; set; }

    [JsonProperty("updated")]
    [DataMember(Name = "updated")]
    [DbBackendColumn("Updated", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 2)]
    [DbIndex("_1", order: 1)] 
    public DateTime UpdatedUtc { get; set; }

    [JsonProperty("deleted")]
    [DataMember(Name = "deleted")]
    [DbBackendColumn("DeletedUtc", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 3)]
    public DateTime? DeletedUtc { get; set; }

    [DataMember]
    [Required(ErrorMessage = "Title is required.")]
    [DbBackendColumn("Title", MaxLength = 200, Order = 4)]
    public string Title { get; set; }

    [DataMember]
    [DbBackendColumn("Preview", Order = 5)]
    [Required(AllowEmptyStrings = false, ErrorMessage = "Message preview is required.")]
    public string Preview { get; set; }

    [DataMember]
    [DbBackendColumn("Body", Order = 6)]
    [Required(AllowEmptyStrings = false, ErrorMessage = "Message body is required.")]
    public string Body { get; set; }

    /// <summary>
    /// Stored as the enum's name string, not its number.
    /// </summary>
    [DataMember]
    [DbBackendColumn("NewsType", ConvertTo = typeof(string), Order = 7)]
    public NewsTypeEnum NewsType { get; set; }

    /// <summary>
    /// The same validator is attached to both publish dates, so it runs once for each of them.
    /// </summary>
    [JsonProperty("publishBegin")]
    [DataMember(Name = "publishBegin")]
    [DbBackendColumn("PublishBegin", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 8)]
    [CustomValidation(typeof(NewsValidator), method: "ValidatePublishDates")]
    public DateTime? PublishBeginUtc { get; set; }

    [JsonProperty("publishEnd")]
    [DataMember(Name = "publishEnd")]
    [DbBackendColumn("PublishEnd", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 9)]
    [CustomValidation(typeof(NewsValidator), method: "ValidatePublishDates")]
    public DateTime? PublishEndUtc { get; set; }

    [JsonProperty("resolved")]
    [DataMember(Name = "resolved")]
    [DbBackendColumn("Resolved", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 9)]
    public DateTime? ResolvedUtc { get; set; }
}
