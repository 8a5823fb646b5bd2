using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    // Detailed supplier price; it adds flight pass credits and a price breakdown to the base
    // fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SupplierRetainedPriceDetail : global::FenvaTo.RestClient.Models.SupplierRetainedPrice, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The FlightPassCredits property</summary>
        public int? FlightPassCredits { get; set; }
        /// <summary>The PriceBreakdown property</summary>
        public List<global::FenvaTo.RestClient.Models.PriceBreakdown>? PriceBreakdown { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SupplierRetainedPriceDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            // The marker is not checked again here: this factory always builds the detail type,
            // and the base factory is what routes to it.
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from a copy of the base entries so inherited fields still parse; a key added
            // here with the same name as a base key would replace the base handler.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"FlightPassCredits", n => { FlightPassCredits = n.GetIntValue(); } },
                {"PriceBreakdown", n => { PriceBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PriceBreakdown>(global::FenvaTo.RestClient.Models.PriceBreakdown.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData are written first, so the two fields of this subtype
            // come after the unknown fields in the output.
            base.Serialize(writer);
            writer.WriteIntValue("FlightPassCredits", FlightPassCredits);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PriceBreakdown>("PriceBreakdown", PriceBreakdown);
        }
    }
}
