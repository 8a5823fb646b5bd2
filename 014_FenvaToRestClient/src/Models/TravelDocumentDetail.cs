#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// It is to record information about a person&apos;s travel document.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelDocumentDetail : TravelDocument, IParsable {
        /// <summary>The address property</summary>
        public Address? Address {
            get; set;
        }
        /// <summary>A data structure containing the attributes used to identify a geopolitical area and it&apos;s designation.</summary>
        public GeoPoliticalArea? IssuedForGeoPoliticalArea {
            get; set;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelDocumentDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TravelDocumentDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always returns this type; the choice from "@type" has already been made by the base
            // factory.
            return new global::FenvaTo.RestClient.Models.TravelDocumentDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from all base deserializers and adds two keys; a duplicate of a base key
            // would throw when the dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Address", n => { Address = n.GetObjectValue<global::FenvaTo.RestClient.Models.Address>(global::FenvaTo.RestClient.Models.Address.CreateFromDiscriminatorValue); } },
                {"IssuedForGeoPoliticalArea", n => { IssuedForGeoPoliticalArea = n.GetObjectValue<global::FenvaTo.RestClient.Models.GeoPoliticalArea>(global::FenvaTo.RestClient.Models.GeoPoliticalArea.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base call writes every inherited field and AdditionalData before Address and
            // IssuedForGeoPoliticalArea, so those two come after the extra data.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Address>("Address", Address);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.GeoPoliticalArea>("IssuedForGeoPoliticalArea", IssuedForGeoPoliticalArea);
        }
    }
}
#pragma warning restore CS0618
