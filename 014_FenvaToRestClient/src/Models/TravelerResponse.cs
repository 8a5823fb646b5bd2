using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response model that adds a single traveller identifier to the BaseResponse fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerResponse : BaseResponse, IParsable {
        /// <summary>
        /// The traveler property
        /// </summary>
        public global::FenvaTo.RestClient.Models.TravelerIdentifier? Traveler { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns TravelerResponse; no subtypes are chosen.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base readers first so the BaseResponse fields are still filled; a
            // duplicate key here would throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Traveler", n => { Traveler = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifier>(global::FenvaTo.RestClient.Models.TravelerIdentifier.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields go out before "Traveler", keeping the inherited keys first.
            base.Serialize(writer);
            // The identifier is read through TravelerIdentifier.CreateFromDiscriminatorValue and
            // written back as that object.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifier>("Traveler", Traveler);
        }
    }
}
#pragma warning restore CS0618
