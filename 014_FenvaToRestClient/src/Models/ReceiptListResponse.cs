using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Receipt list returned by the service, built on BaseResponse.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptListResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>An Array of Receipt Id's that reference the Receipt defined elsewhere in the Response.</summary>
        public List<global::FenvaTo.RestClient.Models.Receipt> ReceiptID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReceiptListResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The response itself is not polymorphic. Each list element picks its own subtype in
            // the read table.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReceiptListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Elements go through Receipt.CreateFromDiscriminatorValue, so each entry becomes the
            // subtype named by its own "@type". An element tagged "Receipt" or left untagged
            // becomes a plain Receipt.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"ReceiptID", n => { ReceiptID = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Receipt>(global::FenvaTo.RestClient.Models.Receipt.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // BaseResponse fields are written before the receipt list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Receipt>("ReceiptID", ReceiptID);
        }
    }
}
