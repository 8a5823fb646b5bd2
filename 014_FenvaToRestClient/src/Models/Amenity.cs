using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Amenity with localized text; the "Category" and "Text" keys are capitalized while "id" and
    // "@type" are not.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Amenity : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        /// <summary>The category property</summary>
        public string? Category { get; set; }
#nullable restore
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The id property</summary>
        public string? Id { get; set; }
#nullable restore
#nullable enable
        /// <summary>The Text property</summary>
        public global::FenvaTo.RestClient.Models.AmenityText? Text { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Amenity"/> and sets the default values.
        /// </summary>
        public Amenity() {
            // AdditionalData starts empty and non-null so fields outside the schema are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Amenity"/></returns>
        public static global::FenvaTo.RestClient.Models.Amenity CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // This model has no subtypes, so it always creates this exact type.
            return new global::FenvaTo.RestClient.Models.Amenity();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // Key matching is exact, so a change of case sends the value to AdditionalData
            // instead.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"Category", n => { Category = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"Text", n => { Text = n.GetObjectValue<global::FenvaTo.RestClient.Models.AmenityText>(global::FenvaTo.RestClient.Models.AmenityText.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Category", Category);
            writer.WriteStringValue("id", Id);
            // Text is written through AmenityText's own Serialize.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AmenityText>("Text", Text);
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
