using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CustomAuxiliarySegment.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CustomAuxiliarySegment : global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID, IParsable {
        /// <summary>The CustomText property</summary>
        public string? CustomText { get; set; }
        /// <summary>The CustomTextQualifier property</summary>
        public string? CustomTextQualifier { get; set; }
        /// <summary>The Date property</summary>
        public Date? Date { get; set; }
        /// <summary>The Location property</summary>
        public string? Location { get; set; }
        /// <summary>The Quantity property</summary>
        public int? Quantity { get; set; }
        /// <summary>The SegmentType property</summary>
        public string? SegmentType { get; set; }
        /// <summary>The StatusCode property</summary>
        public string? StatusCode { get; set; }
        /// <summary>The SupplierCode property</summary>
        public string? SupplierCode { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegment"/></returns>
        public static new global::FenvaTo.RestClient.Models.CustomAuxiliarySegment CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The "new" modifier hides the base factory. This factory always returns
            // CustomAuxiliarySegment and never reads "@type".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CustomAuxiliarySegment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base ID fields are copied in first, then the segment fields are added. The
            // initializer calls Add, so reusing a base key such as "id" would throw
            // ArgumentException on every parse.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"CustomText", n => { CustomText = n.GetStringValue(); } },
                {"CustomTextQualifier", n => { CustomTextQualifier = n.GetStringValue(); } },
                {"Date", n => { Date = n.GetDateValue(); } },
                {"Location", n => { Location = n.GetStringValue(); } },
                {"Quantity", n => { Quantity = n.GetIntValue(); } },
                {"SegmentType", n => { SegmentType = n.GetStringValue(); } },
                {"StatusCode", n => { StatusCode = n.GetStringValue(); } },
                {"SupplierCode", n => { SupplierCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its own fields and then AdditionalData, so unknown fields come out
            // before the segment's own fields, not at the end.
            base.Serialize(writer);
            writer.WriteStringValue("CustomText", CustomText);
            writer.WriteStringValue("CustomTextQualifier", CustomTextQualifier);
            writer.WriteDateValue("Date", Date);
            writer.WriteStringValue("Location", Location);
            writer.WriteIntValue("Quantity", Quantity);
            writer.WriteStringValue("SegmentType", SegmentType);
            writer.WriteStringValue("StatusCode", StatusCode);
            writer.WriteStringValue("SupplierCode", SupplierCode);
        }
    }
}
#pragma warning restore CS1591
