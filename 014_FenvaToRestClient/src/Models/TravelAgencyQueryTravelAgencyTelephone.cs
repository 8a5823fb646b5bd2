#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Carries one TelephoneDetail under the key "Telephone"; the type has no fields of its own
    /// beyond that and any unknown data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelAgencyQueryTravelAgencyTelephone : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The telephone property</summary>
        public TelephoneDetail? Telephone {
            get; set;
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyTelephone"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyTelephone() {
            // An empty dictionary here lets unmatched keys be kept during parsing and written back
            // out unchanged on Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelAgencyQueryTravelAgencyTelephone"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephone CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always builds this exact type; no subtype is chosen from the payload.
            return new global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephone();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The single key "Telephone" is case-sensitive as written; a payload using "telephone"
            // would land in AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>> {
                {"Telephone", n => { Telephone = n.GetObjectValue<global::FenvaTo.RestClient.Models.TelephoneDetail>(global::FenvaTo.RestClient.Models.TelephoneDetail.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TelephoneDetail>("Telephone", Telephone);
            // Unknown keys kept from parsing are written last, after Telephone, so a round trip
            // keeps data this model does not describe.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
