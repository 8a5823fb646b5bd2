#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Wraps a single nullable enum under the "value" key rather than using the bare enum, so the
    // value travels as an object and any unknown keys are kept beside it.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class RefundabilityEnum : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The value property</summary>
        public global::FenvaTo.RestClient.Models.RefundabilityEnum_Base? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RefundabilityEnum"/> and sets the default values.
        /// </summary>
        public RefundabilityEnum()
        {
            // The dictionary starts empty rather than null, so WriteAdditionalData always gets a
            // map, even when the object was never parsed.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RefundabilityEnum"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RefundabilityEnum CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check on the node; no discriminator is read, and a plain
            // RefundabilityEnum is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RefundabilityEnum();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the lower-case "value" key is mapped here; every other key in the message is
            // not read by this map.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"value", n => { Value = n.GetEnumValue<global::FenvaTo.RestClient.Models.RefundabilityEnum_Base>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null Value is passed to the writer as it stands; whether the key then appears in
            // the output depends on the writer.
            writer.WriteEnumValue<RefundabilityEnum_Base>("value", Value);
            // Extra data is written last, after the known field, so any unknown keys picked up
            // from the message follow "value" in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
