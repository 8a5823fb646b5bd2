using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Built when "@type" is "DocumentForfeit". It adds a nullable forfeit flag to the base
    // Document fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DocumentForfeit : global::FenvaTo.RestClient.Models.Document, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The forfeitInd property</summary>
        public bool? ForfeitInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentForfeit"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentForfeit CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This class has no subtypes, so it is returned directly.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentForfeit();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Extends the copied base map with the single key "forfeitInd".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "forfeitInd", n => { ForfeitInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData are written first, then the forfeit flag.
            base.Serialize(writer);
            writer.WriteBoolValue("forfeitInd", ForfeitInd);
        }
    }
}
