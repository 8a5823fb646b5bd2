using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response model that adds a list of traveller identifiers to the fields inherited from
    /// BaseResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerListResponse : BaseResponse, IParsable {
        /// <summary>
        /// The travelerID property
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.TravelerID>? TravelerID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerListResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds this exact type; the discriminator is not consulted here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from a copy of the base map so inherited keys keep deserialising; a subclass
            // key with the same name would make the collection initialiser throw on the duplicate.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"TravelerID", n => { TravelerID = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerID>(global::FenvaTo.RestClient.Models.TravelerID.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then TravelerID, so the inherited keys precede this
            // type's key in the output.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerID>("TravelerID", TravelerID);
        }
    }
}
#pragma warning restore CS0618
