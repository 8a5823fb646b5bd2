using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Response body for a document overrides request. It adds the overrides object to the common
    /// BaseResponse fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentOverridesResponse : BaseResponse, IParsable {
#nullable enable
        /// <summary>
        /// Typed as the base DocumentOverridesID so that either a plain reference or a full
        /// DocumentOverrides can arrive. Callers must type-check before they can read the override
        /// fields.
        /// </summary>
        public global::FenvaTo.RestClient.Models.DocumentOverridesID? DocumentOverrides { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentOverridesResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentOverridesResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds this type. Base response fields are filled in through the inherited
            // deserializers.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentOverridesResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the BaseResponse deserializers and adds "DocumentOverrides". That object is
            // created through the base factory so "@type" can select the subclass.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "DocumentOverrides", n => { DocumentOverrides = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentOverridesID>(global::FenvaTo.RestClient.Models.DocumentOverridesID.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // BaseResponse fields are written before the DocumentOverrides object.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentOverridesID>("DocumentOverrides", DocumentOverrides);
        }
    }
}
