#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Overrides the fare basis code for the segments and flight criteria it refers to by reference
    /// string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FareBasisCodeOverride : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>List of refs to specific flight criteria.</summary>
        public List<string> SpecificFlightCriteriaRefs { get; set; }
        /// <summary>List of unpriced flight segment refs.</summary>
        public List<string> UnpricedFlightSegmentRefs { get; set; }
        /// <summary>Fare basis code value to be used.</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FareBasisCodeOverride"/> and sets the default values.
        /// </summary>
        public FareBasisCodeOverride() {
            // Starts empty so that unknown keys are kept for serialization.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FareBasisCodeOverride"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FareBasisCodeOverride CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FareBasisCodeOverride();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // ?.AsList keeps a missing array as null instead of turning it into an empty list.
            return new Dictionary<string, Action<IParseNode>> {
{ "specificFlightCriteriaRefs", n => { SpecificFlightCriteriaRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "unpricedFlightSegmentRefs", n => { UnpricedFlightSegmentRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null and empty reference lists are both passed through, so the difference between
            // them survives a round trip.
            writer.WriteCollectionOfPrimitiveValues<string>("specificFlightCriteriaRefs", SpecificFlightCriteriaRefs);
            writer.WriteCollectionOfPrimitiveValues<string>("unpricedFlightSegmentRefs", UnpricedFlightSegmentRefs);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
