using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Describes one cabin as its layout ranges and its rows, and keeps any unknown keys.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Cabin : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Read from "Layout" and "Row" with capital letters, but "name" in lower case. The writer
        /// uses the same keys.
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.CabinLayout>? Layout { get; set; }
        public string? Name { get; set; }
        public List<global::FenvaTo.RestClient.Models.Row>? Row { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Cabin"/> and sets the default values.
        /// </summary>
        public Cabin() {
            // Starts empty so unknown keys can be collected while reading.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Cabin"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Cabin CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on null and otherwise always creates a plain Cabin.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Cabin();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"Layout", n => { Layout = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CabinLayout>(global::FenvaTo.RestClient.Models.CabinLayout.CreateFromDiscriminatorValue)?.AsList(); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"Row", n => { Row = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Row>(global::FenvaTo.RestClient.Models.Row.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CabinLayout>("Layout", Layout);
            writer.WriteStringValue("name", Name);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Row>("Row", Row);
            writer.WriteStringValue("@type", Type);
            // Unknown keys are written after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
