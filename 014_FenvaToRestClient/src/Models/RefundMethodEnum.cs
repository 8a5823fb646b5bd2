#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Wraps the enum in an object so the JSON shape is {"value": ...} rather than a bare enum
    // string.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RefundMethodEnum : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RefundMethodEnum/properties/value
        /// </summary>
        public RefundMethodEnum_Base? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RefundMethodEnum"/> and sets the default values.
        /// </summary>
        public RefundMethodEnum() {
            // Starts empty so unknown JSON fields read later have somewhere to go and
            // serialization never meets a null dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RefundMethodEnum CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is never read, because this type has no subtypes; the null check only keeps
            // the factory contract the same for every model.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RefundMethodEnum();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // A new dictionary is built on each call, and each entry captures this instance, so
            // the parser fills this object field by field.
            return new Dictionary<string, Action<IParseNode>> {
                {"value", n => { Value = n.GetEnumValue<global::FenvaTo.RestClient.Models.RefundMethodEnum_Base>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Value is nullable, so an unset value reaches the writer as null rather than as the
            // enum's first member.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.RefundMethodEnum_Base>("value", Value);
            // Written last, so fields kept from an earlier read go back out after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
