using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// One line of a document list: its number, type, status, airline, agency and transaction time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryListSummary : IAdditionalDataHolder, IParsable {
        /// <summary>Defines if a document was active or voided at time of the transaction.</summary>
        public DocumentHistoryListSummary_actionStatus? ActionStatus { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Defines the type of document issued from the WSAPI Host.</summary>
        public DocumentHistoryListSummary_documentType? DocumentType { get; set; }
        /// <summary>Document number.</summary>
        public string? Number { get; set; }
        /// <summary>Two-Character code defining the plating airline for the document.</summary>
        public string? PlatingAirline { get; set; }
        /// <summary>Alphanumeric string that defines location for travel agency. It is the same as the RQ Office ID set by Travelport.  </summary>
        public string? PseudoCityCode { get; set; }
        /// <summary>Date/time of transaction for document in UTC format. Format : DateTime</summary>
        public DateTimeOffset? TransactionDateTimeUTC { get; set; }
        /// <summary>
        /// Instantiates a new documentHistoryListSummary and sets the default values.
        /// </summary>
        public DocumentHistoryListSummary() {
            // Never null, so unmapped keys from the summary survive a read and write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryListSummary"/></returns>
        public static global::FenvaTo.RestClient.Models.DocumentHistoryListSummary CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is checked for null only; a plain summary is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryListSummary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The two enum fields parse through Kiota's enum reader, so a value that does not
            // match a member is not set. Like the others, they stay null when their key is absent.
            return new Dictionary<string, Action<IParseNode>> {
                {"actionStatus", n => { ActionStatus = n.GetEnumValue<global::FenvaTo.RestClient.Models.DocumentHistoryListSummary_actionStatus>(); } },
                {"documentType", n => { DocumentType = n.GetEnumValue<global::FenvaTo.RestClient.Models.DocumentHistoryListSummary_documentType>(); } },
                {"number", n => { Number = n.GetStringValue(); } },
                {"platingAirline", n => { PlatingAirline = n.GetStringValue(); } },
                {"pseudoCityCode", n => { PseudoCityCode = n.GetStringValue(); } },
                {"transactionDateTimeUTC", n => { TransactionDateTimeUTC = n.GetDateTimeOffsetValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The order and keys match the deserializer map, and enums are written back in their
            // serialized form.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DocumentHistoryListSummary_actionStatus>("actionStatus", ActionStatus);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DocumentHistoryListSummary_documentType>("documentType", DocumentType);
            writer.WriteStringValue("number", Number);
            writer.WriteStringValue("platingAirline", PlatingAirline);
            writer.WriteStringValue("pseudoCityCode", PseudoCityCode);
            writer.WriteDateTimeOffsetValue("transactionDateTimeUTC", TransactionDateTimeUTC);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
