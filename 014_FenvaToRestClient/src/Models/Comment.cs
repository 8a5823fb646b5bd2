using global::System;
using global::System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A single booking comment made of an id, a language, a name and the comment text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class Comment : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>{comment id}</summary>
        public string? Id { get; set; }
        /// <summary>{comment language}</summary>
        public string? Language { get; set; }
        /// <summary>Comment Name must be one of the alphabetical comment Name type listed below (e.g. &amp;quot;H&amp;quot;, &amp;quot;I&amp;quot;, ... , &amp;quot;Z&amp;quot;)</summary>
        public string? Name { get; set; }
        /// <summary>String text to be stored in the PNR</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Comment"/> and sets the default values.
        /// </summary>
        public Comment()
        {
            // Starts empty so that Serialize can write AdditionalData without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Comment"/></returns>
        public static global::FenvaTo.RestClient.Models.Comment CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Comment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>
            {
                { "id", n => { Id = n.GetStringValue(); } },
                { "language", n => { Language = n.GetStringValue(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteStringValue("language", Language);
            // Name is written exactly as stored. Nothing here checks it against the allowed
            // comment name letters.
            writer.WriteStringValue("name", Name);
            writer.WriteStringValue("value", Value);
            // Written after the declared fields, so an unknown key that repeats a declared name
            // would be written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
