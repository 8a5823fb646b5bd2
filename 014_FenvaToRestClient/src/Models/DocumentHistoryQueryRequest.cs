using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Request body for the history query. It carries a record locator, specific document numbers,
    /// or both.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryQueryRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Search returns only the documents specified.</summary>
        public List<DocumentNumberType>? DocumentNumbers { get; set; }
        /// <summary>GDS Passenger Name Record Record Locator. Documents can only be retrieved if they were booked as part of a reservation</summary>
        public string? Locator { get; set; }
        /// <summary>
        /// Instantiates a new documentHistoryQueryRequest and sets the default values.
        /// </summary>
        public DocumentHistoryQueryRequest() {
            // Never null, so extra request keys set by a caller are still written out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryQueryRequest"/></returns>
        public static global::FenvaTo.RestClient.Models.DocumentHistoryQueryRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always creates a plain request object, and the node content is not read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryQueryRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // DocumentNumbers stays null when the key is absent, which is distinct from an empty
            // list.
            return new Dictionary<string, Action<IParseNode>> {
                {"documentNumbers", n => { DocumentNumbers = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentNumberType>(global::FenvaTo.RestClient.Models.DocumentNumberType.CreateFromDiscriminatorValue)?.AsList(); } },
                {"locator", n => { Locator = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null Locator or DocumentNumbers is passed to the writer as is. What gets sent for
            // them depends on the JSON writer, not on this model.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentNumberType>("documentNumbers", DocumentNumbers);
            writer.WriteStringValue("locator", Locator);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
