using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Built when "@type" is "DocumentEMDExchange". It carries only a nullable exchange flag under
    // the key "exchangeInd".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DocumentEMDExchange : global::FenvaTo.RestClient.Models.Document, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The exchangeInd property</summary>
        public bool? ExchangeInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentEMDExchange"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentEMDExchange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A leaf type, so the factory does not read a discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentEMDExchange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Every base key is read as well. "exchangeInd" is the only added key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "exchangeInd", n => { ExchangeInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The exchange flag is appended after the base fields and after AdditionalData.
            base.Serialize(writer);
            writer.WriteBoolValue("exchangeInd", ExchangeInd);
        }
    }
}
