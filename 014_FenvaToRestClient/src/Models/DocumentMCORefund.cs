using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The refunded form of the charge document, adding a control number to the shared fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentMCORefund : global::FenvaTo.RestClient.Models.Document, IParsable 
    {
        /// <summary>Comment.</summary>
        public List<string>? Comment { get; set; }
        /// <summary>controlNumber.</summary>
        public string? ControlNumber { get; set; }
        /// <summary>issuedAt.</summary>
        public string? IssuedAt { get; set; }
        /// <summary>issuedFor.</summary>
        public string? IssuedFor { get; set; }
        /// <summary>reasonForIssuanceCode.</summary>
        public string? ReasonForIssuanceCode { get; set; }
        /// <summary>relatedDocumentNumbers is used to provide certain information about each eticket on the itinerary.</summary>
        public List<global::FenvaTo.RestClient.Models.DocumentNumber>? RelatedDocumentNumbers { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentMCORefund"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentMCORefund CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentMCORefund();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherited keys are copied first; "Comment", "ControlNumber" and
            // "RelatedDocumentNumbers" are capitalised on the wire and must match exactly.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Comment", n => { Comment = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "ControlNumber", n => { ControlNumber = n.GetStringValue(); } },
                { "issuedAt", n => { IssuedAt = n.GetStringValue(); } },
                { "issuedFor", n => { IssuedFor = n.GetStringValue(); } },
                { "reasonForIssuanceCode", n => { ReasonForIssuanceCode = n.GetStringValue(); } },
                { "RelatedDocumentNumbers", n => { RelatedDocumentNumbers = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentNumber>(global::FenvaTo.RestClient.Models.DocumentNumber.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written ahead of the refund fields.
            base.Serialize(writer);
            writer.WriteCollectionOfPrimitiveValues<string>("Comment", Comment);
            // Written with the same capital C used when reading, so the value survives a round
            // trip.
            writer.WriteStringValue("ControlNumber", ControlNumber);
            writer.WriteStringValue("issuedAt", IssuedAt);
            writer.WriteStringValue("issuedFor", IssuedFor);
            writer.WriteStringValue("reasonForIssuanceCode", ReasonForIssuanceCode);
            // The related numbers use a capitalised key matching the reader.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentNumber>("RelatedDocumentNumbers", RelatedDocumentNumbers);
        }
    }
}
