using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Body of the list response. It adds the matching documents to the fields inherited from
    /// BaseResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryListResponse : BaseResponse, IParsable {
        /// <summary>List of matching documents</summary>
        public List<DocumentHistoryList>? DocumentHistoryList { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryListResponse"/></returns>
        public static new global::FenvaTo.RestClient.Models.DocumentHistoryListResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // It hides the base factory with new, so parsing through this type creates a
            // DocumentHistoryListResponse and not a bare BaseResponse.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base deserializers are copied first so inherited fields still parse. Adding a
            // key the base already defines would throw in this collection initializer.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"documentHistoryList", n => { DocumentHistoryList = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentHistoryList>(global::FenvaTo.RestClient.Models.DocumentHistoryList.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // Base fields are written before documentHistoryList, and any AdditionalData is left
            // to the base call.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentHistoryList>("documentHistoryList", DocumentHistoryList);
        }
    }
}
