#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Wraps a single email query under the key "TravelAgencyQueryTravelAgencyEmail", so the
    /// message body holds one object property rather than the query's own fields at top level.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelAgencyQueryTravelAgencyEmailWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The travelAgencyQueryTravelAgencyEmail property</summary>
        public TravelAgencyQueryTravelAgencyEmail? TravelAgencyQueryTravelAgencyEmail {
            get; set;
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyEmailWrapper"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyEmailWrapper() {
            // Starts empty so that unknown keys met while parsing have somewhere to go and
            // Serialize never writes from a null dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyEmailWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyEmailWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read here; every payload becomes this exact type, whatever type
            // marker it carries.
            return new global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyEmailWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are matched against the wire names exactly as written, so the capitalised
            // "TravelAgencyQueryTravelAgencyEmail" must match the service's spelling.
            return new Dictionary<string, Action<IParseNode>> {
                {"TravelAgencyQueryTravelAgencyEmail", n => { TravelAgencyQueryTravelAgencyEmail = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyEmail>(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyEmail.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyEmail>("TravelAgencyQueryTravelAgencyEmail", TravelAgencyQueryTravelAgencyEmail);
            // Extra data is written after the known property; a key in AdditionalData with the
            // same name would appear twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
