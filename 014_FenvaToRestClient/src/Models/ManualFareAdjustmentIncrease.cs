#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Derived type for when ManualFareAdjustmentType is Increase
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ManualFareAdjustmentIncrease : global::FenvaTo.RestClient.Models.ManualFareAdjustment, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>AmountPercent</summary>
        public global::FenvaTo.RestClient.Models.AmountPercent? AmountPercent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ManualFareAdjustmentIncrease"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.ManualFareAdjustmentIncrease CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This always returns an Increase without reading "@type"; the choice of subtype
            // happens in the base factory.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ManualFareAdjustmentIncrease();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base entries are copied and "AmountPercent" is added; that key is capitalised,
            // unlike the base's camelCase keys, and the serializer uses the same spelling.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "AmountPercent", n => { AmountPercent = n.GetObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>(global::FenvaTo.RestClient.Models.AmountPercent.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // Base fields and extra data are written before AmountPercent.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>("AmountPercent", AmountPercent);
        }
    }
}
#pragma warning restore CS0618
