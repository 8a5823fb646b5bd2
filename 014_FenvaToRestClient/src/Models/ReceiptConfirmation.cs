using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Receipt subtype for a confirmation. It is also the base of ReceiptConfirmationDivide, which
    // is why it keeps its own discriminator switch.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptConfirmation : global::FenvaTo.RestClient.Models.Receipt, IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>Used to reference a confirmation which is a sub transaction of an order.</summary>
        public global::FenvaTo.RestClient.Models.Confirmation? Confirmation { get; set; }
#nullable restore
        /// <summary>A reference to the Journey Flight Segment Sequences specific to to this confirmation. If not present refers to the full itinerary on the Journey.</summary>
        public List<int?>? SegmentSequenceList { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptConfirmation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReceiptConfirmation CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Only "ReceiptConfirmationDivide" is mapped here. Any other or missing "@type" yields
            // a plain ReceiptConfirmation, so a caller starting at this type can still receive the
            // split-order subtype.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "ReceiptConfirmationDivide" => new global::FenvaTo.RestClient.Models.ReceiptConfirmationDivide(),
                _ => new global::FenvaTo.RestClient.Models.ReceiptConfirmation(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Segment sequences are read as nullable ints, so a JSON null inside the array is kept
            // as a null entry instead of failing. A missing list leaves the property null, which
            // the property's documentation treats as the full itinerary.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Confirmation", n => { Confirmation = n.GetObjectValue<global::FenvaTo.RestClient.Models.Confirmation>(global::FenvaTo.RestClient.Models.Confirmation.CreateFromDiscriminatorValue); } },
                {"SegmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Inherited fields go out before Confirmation and the segment list.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Confirmation>("Confirmation", Confirmation);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequenceList", SegmentSequenceList);
        }
    }
}
