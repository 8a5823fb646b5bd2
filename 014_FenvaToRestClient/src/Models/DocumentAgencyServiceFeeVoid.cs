using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Built when "@type" is "DocumentAgencyServiceFeeVoid". The void flag here is a nullable bool
    // under the lower camel key "voidInd".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DocumentAgencyServiceFeeVoid : global::FenvaTo.RestClient.Models.Document, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The voidInd property</summary>
        public bool? VoidInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentAgencyServiceFeeVoid"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentAgencyServiceFeeVoid CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is not read again here, because this type is a leaf.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentAgencyServiceFeeVoid();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherits all base deserializers and adds "voidInd" on top of them.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "voidInd", n => { VoidInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Since the base call writes AdditionalData, "voidInd" is written after any extra
            // keys.
            base.Serialize(writer);
            writer.WriteBoolValue("voidInd", VoidInd);
        }
    }
}
