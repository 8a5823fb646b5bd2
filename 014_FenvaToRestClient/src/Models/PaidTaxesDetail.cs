#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Identifies taxes paid for an agency service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PaidTaxesDetail : global::FenvaTo.RestClient.Models.PaidTaxes, IParsable
    {
        /// <summary>
        /// Tax record element.
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.Tax> Tax { get; set; }
        /// <summary>
        /// If PaidTaxes/TotalTaxes is empty and if the document contains specific taxes in the price, input the percentage fee in the TaxPercent element, e.g. 5%.
        /// </summary>
        public global::FenvaTo.RestClient.Models.TaxPercent TaxPercent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PaidTaxesDetail"/></returns>
        public static new global::FenvaTo.RestClient.Models.PaidTaxesDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Called only for the concrete subtype, so it does not inspect "@type" again.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.PaidTaxesDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Inherits the "TotalTaxes" and "@type" readers, so the detail form reads the base
            // total too. Repeating a base key here would throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Tax", n => { Tax = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>(global::FenvaTo.RestClient.Models.Tax.CreateFromDiscriminatorValue)?.AsList(); } },
                {"TaxPercent", n => { TaxPercent = n.GetObjectValue<global::FenvaTo.RestClient.Models.TaxPercent>(global::FenvaTo.RestClient.Models.TaxPercent.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its fields and AdditionalData first. The Tax and TaxPercent entries
            // are written after them.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>("Tax", Tax);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TaxPercent>("TaxPercent", TaxPercent);
        }
    }
}
#pragma warning restore CS0618
