using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerProduct : TravelerProductID, IParsable {
        /// <summary>
        /// The confirmationStatusEnum property
        /// </summary>
        public global::FenvaTo.RestClient.Models.ConfirmationStatusEnum? ConfirmationStatusEnum { get; set; }
        /// <summary>
        /// The offerRef property
        /// </summary>
        public string? OfferRef { get; set; }
        /// <summary>
        /// The productRef property
        /// </summary>
        public string? ProductRef { get; set; }
        /// <summary>
        /// The travelerRef property
        /// </summary>
        public string? TravelerRef { get; set; }
        /// <summary>
        /// The unpricedFlightSegmentRefs property
        /// </summary>
        public List<string>? UnpricedFlightSegmentRefs { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TravelerProduct CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Declared with new to hide the base factory, which would otherwise return the base
            // type for a node whose "@type" differs; this one always returns TravelerProduct.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerProduct();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Inherits the "id" and "@type" readers from the base, so Id and Type are filled in
            // along with the product fields.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"ConfirmationStatusEnum", n => { ConfirmationStatusEnum = n.GetEnumValue<global::FenvaTo.RestClient.Models.ConfirmationStatusEnum>(); } },
                {"OfferRef", n => { OfferRef = n.GetStringValue(); } },
                {"ProductRef", n => { ProductRef = n.GetStringValue(); } },
                {"TravelerRef", n => { TravelerRef = n.GetStringValue(); } },
                {"UnpricedFlightSegmentRefs", n => { UnpricedFlightSegmentRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes "id", "@type" and then AdditionalData, so the product fields below
            // follow the extra data in the output.
            base.Serialize(writer);
            // A null enum value is handed to the writer unchanged.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ConfirmationStatusEnum>("ConfirmationStatusEnum", ConfirmationStatusEnum);
            writer.WriteStringValue("OfferRef", OfferRef);
            writer.WriteStringValue("ProductRef", ProductRef);
            writer.WriteStringValue("TravelerRef", TravelerRef);
            writer.WriteCollectionOfPrimitiveValues<string>("UnpricedFlightSegmentRefs", UnpricedFlightSegmentRefs);
        }
    }
}
#pragma warning restore CS0618
