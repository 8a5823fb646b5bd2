#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Record of an earlier issued travel document. No subtypes are mapped, so parsing always
    // yields this exact class.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PreviousIssue : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The agencyCodeIATA property</summary>
        public string? AgencyCodeIATA { get; set; }
        /// <summary>The documentType property</summary>
        public DocumentTypeEnum? DocumentType { get; set; }
        /// <summary>The issueDate property</summary>
        public string? IssueDate { get; set; }
        /// <summary>The issuingCity property</summary>
        public string? IssuingCity { get; set; }
        /// <summary>The value property</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PreviousIssue"/> and sets the default values.
        /// </summary>
        public PreviousIssue()
        {
            // Holds JSON fields that have no property here, so they are not lost when the object
            // is written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PreviousIssue"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PreviousIssue CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null; its "@type" is never read, because this class has
            // no subtypes to choose between.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.PreviousIssue();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON field names exactly, including case; a field under any
            // other spelling goes to AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "agencyCodeIATA", n => { AgencyCodeIATA = n.GetStringValue(); } },
                { "documentType", n => { DocumentType = n.GetEnumValue<DocumentTypeEnum>(); } },
                { "issueDate", n => { IssueDate = n.GetStringValue(); } },
                { "issuingCity", n => { IssuingCity = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("agencyCodeIATA", AgencyCodeIATA);
            // Writes the enum back as its JSON name; a null DocumentType is written as nothing.
            writer.WriteEnumValue<DocumentTypeEnum>("documentType", DocumentType);
            writer.WriteStringValue("issueDate", IssueDate);
            writer.WriteStringValue("issuingCity", IssuingCity);
            writer.WriteStringValue("value", Value);
            // Unknown fields are written after the named ones, so a same-named key in
            // AdditionalData could repeat one of them.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
