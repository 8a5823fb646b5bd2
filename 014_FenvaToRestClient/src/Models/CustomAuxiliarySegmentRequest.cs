using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CustomAuxiliarySegmentRequest.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CustomAuxiliarySegmentRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The CustomAuxiliarySegment property</summary>
        public List<global::FenvaTo.RestClient.Models.CustomAuxiliarySegment>? CustomAuxiliarySegment { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentRequest"/> and sets the default values.
        /// </summary>
        public CustomAuxiliarySegmentRequest() {
            // AdditionalData starts empty and non-null. CustomAuxiliarySegment stays null until a
            // caller or the parser sets it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentRequest"/></returns>
        public static global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The result is always a CustomAuxiliarySegmentRequest. A null node throws.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Elements are built by CustomAuxiliarySegment's factory, which ignores "@type", so
            // every element is a CustomAuxiliarySegment. When the key is absent, the property
            // stays null instead of becoming an empty list.
            return new Dictionary<string, Action<IParseNode>> {
                {"CustomAuxiliarySegment", n => { CustomAuxiliarySegment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomAuxiliarySegment>(global::FenvaTo.RestClient.Models.CustomAuxiliarySegment.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The list is written under the same key it is read from, so a request round-trips.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomAuxiliarySegment>("CustomAuxiliarySegment", CustomAuxiliarySegment);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
