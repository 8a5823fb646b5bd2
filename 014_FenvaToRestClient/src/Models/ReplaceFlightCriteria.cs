#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Lists the flights to replace; the list is sent as is, with no check for duplicates or
    // emptiness here.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ReplaceFlightCriteria : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/ReplaceFlightCriteria/properties/Flight
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.FlightID> Flight { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/ReplaceFlightCriteria/properties/@type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReplaceFlightCriteria"/> and sets the default values.
        /// </summary>
        public ReplaceFlightCriteria() {
            // Unknown fields from a read are stored here for the write back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReplaceFlightCriteria CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always the base type; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReplaceFlightCriteria();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The "Flight" key is singular in the JSON but holds an array.
            return new Dictionary<string, Action<IParseNode>> {
                {"Flight", n => { Flight = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightID>(global::FenvaTo.RestClient.Models.FlightID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The list goes to the writer as is, so a null list and an empty list reach it as
            // different values.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightID>("Flight", Flight);
            writer.WriteStringValue("@type", Type);
            // Extra fields are written after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
