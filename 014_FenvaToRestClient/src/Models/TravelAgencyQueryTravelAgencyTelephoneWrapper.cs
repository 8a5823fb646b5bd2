#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Wraps one telephone query under the key "TravelAgencyQueryTravelAgencyTelephone", nesting it
    /// one level deeper than the query itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelAgencyQueryTravelAgencyTelephoneWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The travelAgencyQueryTravelAgencyTelephone property</summary>
        public TravelAgencyQueryTravelAgencyTelephone? TravelAgencyQueryTravelAgencyTelephone {
            get; set;
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyTelephoneWrapper() {
            // Starts with an empty dictionary so unmatched keys have a home during parsing and
            // Serialize is never handed null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The node is checked for null but not inspected; the result is always this wrapper
            // type.
            return new global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only the one capitalised key is recognised; every other key in the object is left to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"TravelAgencyQueryTravelAgencyTelephone", n => { TravelAgencyQueryTravelAgencyTelephone = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephone>(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephone.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephone>("TravelAgencyQueryTravelAgencyTelephone", TravelAgencyQueryTravelAgencyTelephone);
            // AdditionalData is written after the wrapped query, so values kept from an earlier
            // parse go back out on the next request.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
