#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The refundCategory enum
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum RefundDetail_refundCategory
    {
        #pragma warning disable CS1591
        /// <summary>
        /// The wire text is fixed by EnumMember, so renaming the C# member leaves the JSON
        /// unchanged, but changing this string breaks matching against the service.
        /// </summary>
        [EnumMember(Value = "MISCELLANEOUS")]
        MISCELLANEOUS,
        [EnumMember(Value = "OTHER")]
        OTHER,
        [EnumMember(Value = "TICKETS")]
        TICKETS,
        #pragma warning restore CS1591
    }
    /// <summary>
    /// Indicates payment refund related details. This object is valid when the configured Travel Agency/Corporation setting opted for refund details tracking.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class RefundDetail : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The pseudoCityCode property</summary>
        public string PseudoCityCode { get; set; }
        /// <summary>The refundAmount property</summary>
        public global::FenvaTo.RestClient.Models.RefundHistoryAmount RefundAmount { get; set; }
        /// <summary>The refundCategory property</summary>
        public global::FenvaTo.RestClient.Models.RefundDetail_refundCategory? RefundCategory { get; set; }
        /// <summary>The refundDateTimeUTC property</summary>
        public DateTimeOffset? RefundDateTimeUTC { get; set; }
        /// <summary>The refundDocumentNumber property</summary>
        public global::FenvaTo.RestClient.Models.DocumentNumberType RefundDocumentNumber { get; set; }
        /// <summary>The refundingAgent property</summary>
        public string RefundingAgent { get; set; }
        /// <summary>The sacCode property</summary>
        public string SacCode { get; set; }
        /// <summary>The source property</summary>
        public string Source { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RefundDetail"/> and sets the default values.
        /// </summary>
        public RefundDetail()
        {
            // The dictionary starts empty, never null, so WriteAdditionalData at the end of
            // Serialize has a map to write even for a new object.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RefundDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RefundDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check on the node; a plain RefundDetail is always built, and no
            // discriminator is read to pick a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RefundDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are lower camel case and must match the message exactly; a key not listed here
            // is not read by this map.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"pseudoCityCode", n => { PseudoCityCode = n.GetStringValue(); } },
                {"refundAmount", n => { RefundAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.RefundHistoryAmount>(global::FenvaTo.RestClient.Models.RefundHistoryAmount.CreateFromDiscriminatorValue); } },
                {"refundCategory", n => { RefundCategory = n.GetEnumValue<global::FenvaTo.RestClient.Models.RefundDetail_refundCategory>(); } },
                {"refundDateTimeUTC", n => { RefundDateTimeUTC = n.GetDateTimeOffsetValue(); } },
                {"refundDocumentNumber", n => { RefundDocumentNumber = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>(global::FenvaTo.RestClient.Models.DocumentNumberType.CreateFromDiscriminatorValue); } },
                {"refundingAgent", n => { RefundingAgent = n.GetStringValue(); } },
                {"sacCode", n => { SacCode = n.GetStringValue(); } },
                {"source", n => { Source = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written in alphabetical key order, the same order as the deserializer
            // map; null values are handed to the writer as they are.
            writer.WriteStringValue("pseudoCityCode", PseudoCityCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RefundHistoryAmount>("refundAmount", RefundAmount);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.RefundDetail_refundCategory>("refundCategory", RefundCategory);
            // The DateTimeOffset is written with whatever offset it holds; this class does not
            // convert it to UTC before writing.
            writer.WriteDateTimeOffsetValue("refundDateTimeUTC", RefundDateTimeUTC);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>("refundDocumentNumber", RefundDocumentNumber);
            writer.WriteStringValue("refundingAgent", RefundingAgent);
            writer.WriteStringValue("sacCode", SacCode);
            writer.WriteStringValue("source", Source);
            // Extra data goes last, after all known fields, so unknown keys kept from the message
            // are written after them and are not lost on a round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
