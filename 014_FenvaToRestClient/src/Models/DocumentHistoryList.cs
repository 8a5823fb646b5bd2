using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// One passenger's entry in a history list: the passenger name plus summaries of that
    /// passenger's documents.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryList : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>List of documents returned from the shopping query ordered by latest document transaction date.</summary>
        public List<DocumentHistoryListSummary>? DocumentListSummary { get; set; }
        /// <summary>Name of passenger. Format : Lastname/Firstname.</summary>
        public string? Name { get; set; }
        /// <summary>
        /// Instantiates a new documentHistoryList and sets the default values.
        /// </summary>
        public DocumentHistoryList() {
            // Never null after construction, so unmapped keys can always be kept and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryList"/></returns>
        public static global::FenvaTo.RestClient.Models.DocumentHistoryList CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read; the result is always a fresh DocumentHistoryList.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryList();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // When documentListSummary is missing, DocumentListSummary stays null rather than
            // empty. Any order the service gives the summaries is kept, because the list is taken
            // as parsed.
            return new Dictionary<string, Action<IParseNode>> {
                {"documentListSummary", n => { DocumentListSummary = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentHistoryListSummary>(global::FenvaTo.RestClient.Models.DocumentHistoryListSummary.CreateFromDiscriminatorValue)?.AsList(); } },
                {"name", n => { Name = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The keys written here must stay equal to those read above, so a parsed object
            // serializes to the same shape.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentHistoryListSummary>("documentListSummary", DocumentListSummary);
            writer.WriteStringValue("name", Name);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
