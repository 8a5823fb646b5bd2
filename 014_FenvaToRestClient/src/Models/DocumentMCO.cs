using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A miscellaneous charge document built on the shared document fields plus its own issuance
    /// details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentMCO : global::FenvaTo.RestClient.Models.Document, IParsable 
    {
        /// <summary>Comment.</summary>
        public List<string>? Comment { get; set; }
        /// <summary>issuedAt.</summary>
        public string? IssuedAt { get; set; }
        /// <summary>issuedFor.</summary>
        public string? IssuedFor { get; set; }
        /// <summary>The mcoInd property</summary>
        public bool? McoInd { get; set; }
        /// <summary>reasonForIssuanceCode.</summary>
        public string? ReasonForIssuanceCode { get; set; }
        /// <summary>relatedDocumentNumbers is used to provide certain information about each eticket on the itinerary.</summary>
        public List<global::FenvaTo.RestClient.Models.DocumentNumber>? RelatedDocumentNumbers { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentMCO"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentMCO CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentMCO();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys mix casing: "Comment" and "RelatedDocumentNumbers" are capitalised while the
            // rest are camel case; each must match the wire name exactly.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Comment", n => { Comment = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "issuedAt", n => { IssuedAt = n.GetStringValue(); } },
                { "issuedFor", n => { IssuedFor = n.GetStringValue(); } },
                { "mcoInd", n => { McoInd = n.GetBoolValue(); } },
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
            // Base document fields are written before the fields below.
            base.Serialize(writer);
            writer.WriteCollectionOfPrimitiveValues<string>("Comment", Comment);
            writer.WriteStringValue("issuedAt", IssuedAt);
            writer.WriteStringValue("issuedFor", IssuedFor);
            // A null flag is handed to the writer as null, not false.
            writer.WriteBoolValue("mcoInd", McoInd);
            writer.WriteStringValue("reasonForIssuanceCode", ReasonForIssuanceCode);
            // Written under the same capitalised key it is read from, keeping round trips intact.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentNumber>("RelatedDocumentNumbers", RelatedDocumentNumbers);
        }
    }
}
