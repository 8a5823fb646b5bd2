using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Wrapper documentHistory list
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable 
    {
        /// <summary>Wrapper documentHistory list</summary>
        public List<global::FenvaTo.RestClient.Models.DocumentHistory>? DocumentHistories { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentHistoryResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is only null-checked; no discriminator is read, so every payload
            // yields this exact type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copying the base map first keeps the inherited fields readable; an entry added here
            // with the same key would replace the base one.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "documentHistories", n => { DocumentHistories = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentHistory>(global::FenvaTo.RestClient.Models.DocumentHistory.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the list, so they come first in the output.
            base.Serialize(writer);
            // A null list is passed straight to the writer; an empty list stays distinct from a
            // missing one on read.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentHistory>("documentHistories", DocumentHistories);
        }
    }
}
