using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Built when "@type" is "DocumentEMDRefund". It repeats EMDDescription because it derives from
    // Document, not from DocumentEMD, so it is not an instance of DocumentEMD.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DocumentEMDRefund : global::FenvaTo.RestClient.Models.Document, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The EMDDescription property</summary>
        public global::FenvaTo.RestClient.Models.EMDDescription? EMDDescription { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentEMDRefund"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentEMDRefund CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is null-checked only and no subtype is chosen.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentEMDRefund();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The key name matches the one in DocumentEMD. Both classes read the same JSON shape
            // for the description.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "EMDDescription", n => { EMDDescription = n.GetObjectValue<global::FenvaTo.RestClient.Models.EMDDescription>(global::FenvaTo.RestClient.Models.EMDDescription.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, and the description is written last.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.EMDDescription>("EMDDescription", EMDDescription);
        }
    }
}
