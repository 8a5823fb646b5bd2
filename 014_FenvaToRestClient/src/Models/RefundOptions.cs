#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Groups a penalty range with the refund types that may apply to it.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RefundOptions : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RefundOptions/properties/RefundPenaltyRange
        /// </summary>
        public global::FenvaTo.RestClient.Models.RefundPenaltyRange RefundPenaltyRange { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RefundOptions/properties/refundTypes
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.RefundTypeEnum?> RefundTypes { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RefundOptions/properties/@type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RefundOptions"/> and sets the default values.
        /// </summary>
        public RefundOptions() {
            // Unknown fields kept from a read land here and are written back unchanged by
            // Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RefundOptions CreateFromDiscriminatorValue(IParseNode parseNode) {
            // There is no subtype to pick from the node, so the result is always a plain
            // RefundOptions.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RefundOptions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON names exactly: "RefundPenaltyRange" is PascalCase while
            // "refundTypes" is camelCase.
            return new Dictionary<string, Action<IParseNode>> {
                {"RefundPenaltyRange", n => { RefundPenaltyRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.RefundPenaltyRange>(global::FenvaTo.RestClient.Models.RefundPenaltyRange.CreateFromDiscriminatorValue); } },
                {"refundTypes", n => { RefundTypes = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.RefundTypeEnum>()?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The nested range writes itself through its own Serialize, including its own extra
            // fields.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RefundPenaltyRange>("RefundPenaltyRange", RefundPenaltyRange);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.RefundTypeEnum>("refundTypes", RefundTypes);
            // "@type" is an ordinary string here, read and written as is; it does not choose a
            // subclass.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
