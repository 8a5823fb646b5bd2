using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model for the details of a voided ticket; unmapped JSON fields are kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class VoidDetail : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The pseudoCityCode property</summary>
        public string? PseudoCityCode { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VoidDetail"/> and sets the default values.
        /// </summary>
        public VoidDetail()
        {
            // Created empty so unknown JSON fields can be collected during parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>The sacCode property</summary>
        public string? SacCode { get; set; }
        /// <summary>The source property</summary>
        public string? Source { get; set; }
        /// <summary>The voidDateTimeUTC property</summary>
        public DateTimeOffset? VoidDateTimeUTC { get; set; }
        /// <summary>Base type for ProviderDefinedType
        /// Definition of the document number structure.</summary>
        public DocumentNumberType? VoidDocumentNumber { get; set; }
        /// <summary>The voidingAgent property</summary>
        public string? VoidingAgent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        public static global::FenvaTo.RestClient.Models.VoidDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator lookup; every node produces a plain VoidDetail.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VoidDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // All keys here are lower camel case and must match the JSON exactly;
            // "voidDateTimeUTC" is parsed as a DateTimeOffset, so the offset in the text is kept
            // rather than converted.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"pseudoCityCode", n => { PseudoCityCode = n.GetStringValue(); } },
                {"sacCode", n => { SacCode = n.GetStringValue(); } },
                {"source", n => { Source = n.GetStringValue(); } },
                {"voidDateTimeUTC", n => { VoidDateTimeUTC = n.GetDateTimeOffsetValue(); } },
                {"voidDocumentNumber", n => { VoidDocumentNumber = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>(global::FenvaTo.RestClient.Models.DocumentNumberType.CreateFromDiscriminatorValue); } },
                {"voidingAgent", n => { VoidingAgent = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("pseudoCityCode", PseudoCityCode);
            writer.WriteStringValue("sacCode", SacCode);
            writer.WriteStringValue("source", Source);
            // The timestamp is written with its own offset; nothing here converts it to UTC
            // despite the name.
            writer.WriteDateTimeOffsetValue("voidDateTimeUTC", VoidDateTimeUTC);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>("voidDocumentNumber", VoidDocumentNumber);
            writer.WriteStringValue("voidingAgent", VoidingAgent);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
