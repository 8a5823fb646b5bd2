using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This element provides for specifying attributes that describe how the employee refund and/or exchange credit is handled
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FulfillmentMethod : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The ChangeFeeCollectionMethod property
        /// </summary>
        public ChangeFeeCollectionMethod ChangeFeeCollectionMethod { get; set; }
        /// <summary>
        /// A reference to the internal product used on the exchange. This attribute value is normally provided on a Airline Fare Redemption in response to either a valid or invalid selection.
        /// </summary>
        public List<string> ProductRefs { get; set; }
        /// <summary>
        /// The RefundMethod property
        /// </summary>
        public RefundMethodEnum RefundMethod { get; set; }
        /// <summary>
        /// To specify which segments on the ticket are to be refunded based on segmentSequence attribute of the ticketingInfoReq element.
        /// </summary>
        public List<int?> SegmentSequenceList { get; set; }
        /// <summary>
        /// The type property
        /// </summary>
        #nullable enable
        public string? Type { get; set; }
        #nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.FulfillmentMethod"/> and sets the default values.
        /// </summary>
        public FulfillmentMethod()
        {
            // Only AdditionalData is set here; the two list properties and both object properties
            // stay null until parsing or the caller fills them.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.FulfillmentMethod"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FulfillmentMethod CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read even though the payload carries an "@type" field; that
            // field only fills Type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FulfillmentMethod();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "ChangeFeeCollectionMethod" and "RefundMethod" start with a capital letter, unlike
            // the other keys; a payload that uses camelCase for them will not match and the values
            // end up in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ChangeFeeCollectionMethod", n => { ChangeFeeCollectionMethod = n.GetObjectValue<global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod>(global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod.CreateFromDiscriminatorValue); } },
                { "productRefs", n => { ProductRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "RefundMethod", n => { RefundMethod = n.GetObjectValue<global::FenvaTo.RestClient.Models.RefundMethodEnum>(global::FenvaTo.RestClient.Models.RefundMethodEnum.CreateFromDiscriminatorValue); } },
                { "segmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null object property is skipped by the writer, so no empty object is emitted for
            // it.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod>("ChangeFeeCollectionMethod", ChangeFeeCollectionMethod);
            writer.WriteCollectionOfPrimitiveValues<string>("productRefs", ProductRefs);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RefundMethodEnum>("RefundMethod", RefundMethod);
            writer.WriteCollectionOfPrimitiveValues<int?>("segmentSequenceList", SegmentSequenceList);
            // Type is written under "@type" so that it reads back through the same key during
            // parsing.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
