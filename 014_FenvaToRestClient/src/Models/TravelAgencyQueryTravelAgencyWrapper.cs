#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Wraps a general travel agency query under the key "TravelAgencyQueryTravelAgency", alongside
    /// the email and telephone wrappers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelAgencyQueryTravelAgencyWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The travelAgencyQueryTravelAgency property</summary>
        public TravelAgencyQueryTravelAgency? TravelAgencyQueryTravelAgency {
            get; set;
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyWrapper"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyWrapper() {
            // Initialised empty so unknown keys can be stored while parsing and written back
            // later.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator lookup; the payload always becomes this wrapper type.
            return new global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The key must match the wire name exactly, including case, or the query ends up in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"TravelAgencyQueryTravelAgency", n => { TravelAgencyQueryTravelAgency = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgency>(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgency.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgency>("TravelAgencyQueryTravelAgency", TravelAgencyQueryTravelAgency);
            // Extra data is written after the known property; the same key set in both places
            // would be emitted twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
