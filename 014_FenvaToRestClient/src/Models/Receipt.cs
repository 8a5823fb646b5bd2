using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Model for a receipt that adds a timestamp, offer references and a product reference to the
    // id fields of ReceiptID. Its subtypes are chosen by the "@type" field when it is read.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Receipt : global::FenvaTo.RestClient.Models.ReceiptID, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Date and Time.</summary>
        public DateTimeOffset? DateTime { get; set; }
#nullable enable
        /// <summary>An Array of Offer Id's that reference Offers defined elsewhere in the Response.</summary>
        public List<string>? OfferRef { get; set; }
#nullable restore
#nullable enable
        /// <summary>A reference to the Journey registered in the Product store.</summary>
        public string? ProductRef { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Receipt"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.Receipt CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Selects the concrete receipt subtype from "@type". A missing or unrecognised value
            // gives a plain Receipt rather than an error, so unknown receipt kinds still parse and
            // only their subtype-specific fields are lost.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "ReceiptCancellation" => new global::FenvaTo.RestClient.Models.ReceiptCancellation(),
                "ReceiptConfirmation" => new global::FenvaTo.RestClient.Models.ReceiptConfirmation(),
                "ReceiptConfirmationDivide" => new global::FenvaTo.RestClient.Models.ReceiptConfirmationDivide(),
                "ReceiptPayment" => new global::FenvaTo.RestClient.Models.ReceiptPayment(),
                _ => new global::FenvaTo.RestClient.Models.Receipt(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from the base table so the id, Identifier, ReceiptRef and "@type" keys stay
            // mapped. Keys are matched as written, so "dateTime" is lower camel case while
            // "OfferRef" and "ProductRef" keep their capital letters.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"dateTime", n => { DateTime = n.GetDateTimeOffsetValue(); } },
                {"OfferRef", n => { OfferRef = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"ProductRef", n => { ProductRef = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields are written first so the output keeps the same field order as the
            // inherited read table.
            base.Serialize(writer);
            writer.WriteDateTimeOffsetValue("dateTime", DateTime);
            writer.WriteCollectionOfPrimitiveValues<string>("OfferRef", OfferRef);
            writer.WriteStringValue("ProductRef", ProductRef);
        }
    }
}
