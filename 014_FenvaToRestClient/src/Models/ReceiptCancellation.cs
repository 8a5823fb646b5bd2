using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Receipt subtype for a cancellation. It is chosen when "@type" is "ReceiptCancellation".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptCancellation : global::FenvaTo.RestClient.Models.Receipt, IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>An object that contains a refund.</summary>
        public global::FenvaTo.RestClient.Models.Cancellation? Cancellation { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptCancellation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReceiptCancellation CreateFromDiscriminatorValue(IParseNode parseNode) {
            // This returns this type without reading "@type", because no subtype of
            // ReceiptCancellation is mapped here. Subtype selection happens in Receipt or
            // ReceiptID.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReceiptCancellation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Extends the inherited Receipt and ReceiptID keys with "Cancellation". A duplicate
            // key here would throw when the dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Cancellation", n => { Cancellation = n.GetObjectValue<global::FenvaTo.RestClient.Models.Cancellation>(global::FenvaTo.RestClient.Models.Cancellation.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Writes the inherited receipt fields, including "@type", before the cancellation
            // object.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Cancellation>("Cancellation", Cancellation);
        }
    }
}
