using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
/// <summary>
/// Create and change details of a record. Value holds the creation time, while Purge is a date with
/// no time part.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class DateCreateModify : Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets agent set id</summary>
    public string? CreatorID { get; set; }
    /// <summary>Gets or sets user creating the record.</summary>
    public string? LastModifierID { get; set; }
    /// <summary>Gets or sets a timestamp of when the record is last modified.</summary>
    public DateTimeOffset? LastModify { get; set; }
    /// <summary>Gets or sets a date when record should be removed.</summary>
    public Date? Purge { get; set; }
    /// <summary>Gets or sets a timestamp of the date/time the custom query rule record was created.&lt;/p&gt;</summary>
    public DateTimeOffset? Value { get; set; }
    /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
    public IDictionary<string, object> AdditionalData { get; set; }
    /// <summary>
    /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DateCreateModify"/> and sets the default values.
    /// </summary>
    public DateCreateModify()
    {
        // Starts empty so unknown keys are kept.
        AdditionalData = new Dictionary<string, object>();
    }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.DateCreateModify"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static global::FenvaTo.RestClient.Models.DateCreateModify CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // No discriminator is read; the node is checked for null only.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.DateCreateModify();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // Purge is parsed as a date only and the other two as timestamps with offset; a timestamp
        // in the purge field may fail to parse as a date.
        return new Dictionary<string, Action<IParseNode>>
        {
            { "creatorID", n => { CreatorID = n.GetStringValue(); } },
            { "lastModifierID", n => { LastModifierID = n.GetStringValue(); } },
            { "lastModify", n => { LastModify = n.GetDateTimeOffsetValue(); } },
            { "purge", n => { Purge = n.GetDateValue(); } },
            { "value", n => { Value = n.GetDateTimeOffsetValue(); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        writer.WriteStringValue("creatorID", CreatorID);
        writer.WriteStringValue("lastModifierID", LastModifierID);
        // Timestamps keep their offset when written, so the same instant round-trips; Purge is
        // written as a plain date.
        writer.WriteDateTimeOffsetValue("lastModify", LastModify);
        writer.WriteDateValue("purge", Purge);
        writer.WriteDateTimeOffsetValue("value", Value);
        writer.WriteAdditionalData(AdditionalData);
    }
}
