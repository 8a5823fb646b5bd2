#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Identifies the date when a VerifyTicketAirResult was printed.
    /// </summary>
    #pragma warning restore CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OriginalIssue : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// IATA number of the origin airline ticket validation agency
        /// </summary>
        public string AgencyCodeIATA { get; set; }
        /// <summary>
        /// Describes the type of document printer
        /// </summary>
        public DocumentTypeEnum? DocumentType { get; set; }
        /// <summary>
        /// Date when the document to be verified was printed.
        /// </summary>
        public string IssueDate { get; set; }
        /// <summary>
        /// CityCode of the location where the document to be verified was printed
        /// </summary>
        public string IssuingCity { get; set; }
        /// <summary>The value property</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OriginalIssue"/> and sets the default values.
        /// </summary>
        public OriginalIssue() {
            // Only AdditionalData is initialised. DocumentType stays null unless a known enum
            // value is read.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OriginalIssue"/></returns>
        public static global::FenvaTo.RestClient.Models.OriginalIssue CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always returns the base type, because no discriminator applies here.
            return new global::FenvaTo.RestClient.Models.OriginalIssue();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"agencyCodeIATA", n => { AgencyCodeIATA = n.GetStringValue(); } },
                {"documentType", n => { DocumentType = n.GetEnumValue<global::FenvaTo.RestClient.Models.DocumentTypeEnum>(); } },
                {"issueDate", n => { IssueDate = n.GetStringValue(); } },
                {"issuingCity", n => { IssuingCity = n.GetStringValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("agencyCodeIATA", AgencyCodeIATA);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DocumentTypeEnum>("documentType", DocumentType);
            writer.WriteStringValue("issueDate", IssueDate);
            writer.WriteStringValue("issuingCity", IssuingCity);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
