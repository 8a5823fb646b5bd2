using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // Extends Taxes, so a TaxesDetail message carries every Taxes field plus the tax list and one
    // TaxPercent. Nothing here reads "@type", so when a caller asks for Taxes, only the Taxes
    // factory decides whether this subtype is built.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TaxesDetail : global::FenvaTo.RestClient.Models.Taxes, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The collection of taxes.</summary>
        public global::System.Collections.Generic.List<global::FenvaTo.RestClient.Models.Tax>? Tax { get; set; }
#nullable enable
        /// <summary>
        /// A single TaxPercent object, not a list, unlike Tax above.
        /// </summary>
        public global::FenvaTo.RestClient.Models.TaxPercent? TaxPercent { get; set; }
#nullable restore
#nullable enable
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TaxesDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TaxesDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always builds a TaxesDetail and never looks at "@type", because this class has no
            // subtypes of its own.
            return new global::FenvaTo.RestClient.Models.TaxesDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from the base class's map, so the Taxes fields still parse. Adding "Tax" or
            // "TaxPercent" after that replaces any base entry with the same key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Tax", n => { Tax = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>(global::FenvaTo.RestClient.Models.Tax.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TaxPercent", n => { TaxPercent = n.GetObjectValue<global::FenvaTo.RestClient.Models.TaxPercent>(global::FenvaTo.RestClient.Models.TaxPercent.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first, then the detail fields. Changing this order
            // changes the JSON property order.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>("Tax", Tax);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TaxPercent>("TaxPercent", TaxPercent);
        }
    }
}
#pragma warning restore CS0618
