using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Built when "@type" is "DocumentEMDVoid". Here VoidInd is a string under the Pascal key
    // "VoidInd", unlike the bool "voidInd" used by DocumentAgencyServiceFeeVoid.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DocumentEMDVoid : global::FenvaTo.RestClient.Models.Document, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The VoidInd property</summary>
        public string VoidInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentEMDVoid"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentEMDVoid CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A leaf type, so the node is not inspected beyond the null check.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentEMDVoid();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The key is case-sensitive. A lower camel "voidInd" in the JSON would not match and
            // would go into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "VoidInd", n => { VoidInd = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The string flag is written after the base output.
            base.Serialize(writer);
            writer.WriteStringValue("VoidInd", VoidInd);
        }
    }
}
