#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Derived type for when ManualFareAdjustmentType is Discount
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ManualFareAdjustmentDiscount : global::FenvaTo.RestClient.Models.ManualFareAdjustment, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>AmountPercent</summary>
        public global::FenvaTo.RestClient.Models.AmountPercent? AmountPercent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ManualFareAdjustmentDiscount"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.ManualFareAdjustmentDiscount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No "@type" lookup is done here; this factory always yields a Discount, whatever the
            // marker says, so the base factory is the one that chooses between subtypes.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ManualFareAdjustmentDiscount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied first and the "AmountPercent" key is added on top, so
            // passengerTypeCodes and "@type" still parse; a key that repeated a base key would
            // make this initializer throw.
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
            // The base call writes the shared fields and the extra data, so AmountPercent lands
            // after them in the output.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>("AmountPercent", AmountPercent);
        }
    }
}
#pragma warning restore CS0618
