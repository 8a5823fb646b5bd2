using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Geographic specification for the first location. Its shape is the same as
    // Location2GeographicSpecification, and the two are kept as separate types.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Location1GeographicSpecification : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the geographicSpecificationType property value. Specifies the purpose of the coordinate value.</summary>
        public global::FenvaTo.RestClient.Models.GeographicSpecificationTypeEnum? GeographicSpecificationType { get; set; }
        /// <summary>Gets/Sets the value property value. Used if geographicSpecificationType_code = MPC. Example: "200" Multiple pricing category identifier. Four numeric digits. (Uniquely identifies the distance or mileage component of a round the world journey, used to determine the "bracket" pricing when a single value has been applied to multiple travellers?).</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Location1GeographicSpecification"/> and sets the default values.
        /// </summary>
        public Location1GeographicSpecification() {
            // Starts empty so that unknown fields can be kept and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Location1GeographicSpecification"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Location1GeographicSpecification CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // There is no discriminator, so the node is never read here.
            return new global::FenvaTo.RestClient.Models.Location1GeographicSpecification();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"geographicSpecificationType", n => { GeographicSpecificationType = n.GetEnumValue<global::FenvaTo.RestClient.Models.GeographicSpecificationTypeEnum>(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Keys are written in the same order as in Location2GeographicSpecification, so both
            // types produce the same JSON shape.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.GeographicSpecificationTypeEnum>("geographicSpecificationType", GeographicSpecificationType);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
