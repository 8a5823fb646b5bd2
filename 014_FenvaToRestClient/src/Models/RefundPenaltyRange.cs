#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Holds the lower and upper penalty as AmountPercent values; nothing here checks that Minimum
    // is at or below Maximum.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RefundPenaltyRange : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RefundPenaltyRange/properties/Maximum
        /// </summary>
        public global::FenvaTo.RestClient.Models.AmountPercent Maximum { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RefundPenaltyRange/properties/Minimum
        /// </summary>
        public global::FenvaTo.RestClient.Models.AmountPercent Minimum { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RefundPenaltyRange/properties/@type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RefundPenaltyRange"/> and sets the default values.
        /// </summary>
        public RefundPenaltyRange() {
            // Keeps unread JSON fields so that a read followed by a write keeps the payload whole.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RefundPenaltyRange CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds the base type; "@type" plays no part in choosing the class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RefundPenaltyRange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Maximum and Minimum are each parsed by the AmountPercent factory, so their content
            // is handled there.
            return new Dictionary<string, Action<IParseNode>> {
                {"Maximum", n => { Maximum = n.GetObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>(global::FenvaTo.RestClient.Models.AmountPercent.CreateFromDiscriminatorValue); } },
                {"Minimum", n => { Minimum = n.GetObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>(global::FenvaTo.RestClient.Models.AmountPercent.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Maximum is written before Minimum, as in the getters; JSON readers match by key, so
            // the order carries no meaning.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>("Maximum", Maximum);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>("Minimum", Minimum);
            writer.WriteStringValue("@type", Type);
            // Extra fields go out after the known ones; a key equal to a known name would be
            // written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
