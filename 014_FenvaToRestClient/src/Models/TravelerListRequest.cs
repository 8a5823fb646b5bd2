using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Model for a request body that carries a list of travellers under the JSON key "Traveler";
    /// fields the model does not name are kept in AdditionalData so they survive a read and write
    /// round trip.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerListRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The traveler property
        /// </summary>
        public List<Traveler>? Traveler { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.TravelerListRequest"/> and sets the default values.
        /// </summary>
        public TravelerListRequest() {
            // AdditionalData starts empty rather than null so that Serialize can always pass it to
            // WriteAdditionalData and deserialisation has somewhere to store unknown keys.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerListRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked, never read, because this type has no subtypes; a null node
            // still fails fast with ArgumentNullException.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerListRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON names exactly, including case; a key not listed here goes
            // to AdditionalData instead of the Traveler property.
            return new Dictionary<string, Action<IParseNode>> {
                {"Traveler", n => { Traveler = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Traveler>(global::FenvaTo.RestClient.Models.Traveler.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Traveler is written before AdditionalData, so the known key comes first in the
            // output.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Traveler>("Traveler", Traveler);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
