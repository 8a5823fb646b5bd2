#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// For air, OrganizationIdentifier can be a corporate account code (such as a client code) or a carrier identifier such as an etkt carrier code. Only apply the OrganizationIdentifier to the scope of the specific Element it is associated with. This allows it to be applied to only specific Products or Segments.
    /// </summary>
    #pragma warning restore CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OrganizationIdentifier : IAdditionalDataHolder, IParsable
    {
        /// <summary>
        /// For air, a corporate account code can be flagged as available only when shopping for fares. A value of false or absence of this indicator means the account code may also be used to organize non-fare sell transactions.
        /// </summary>
        public bool? AccountCodeFaresOnlyInd { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Describes the organizationCode type</summary>
        public OrganizationCodeTypeEnum? OrganizationCodeType { get; set; }
        /// <summary>If this organizationIdentifier is applied in the context of a specific Product, and the organization is not intended to apply to all products on the PricingSolution, this property will identify the product(s) the organization applies to. Values for this productRef property should be TypeProductKey type content. If an organizationIdentifier has no productRef and is contained within a Product, the organization becomes associated to that product.</summary>
        public List<string> ProductRef { get; set; }
        /// <summary>This organizationIdentifier is intended to apply to a specific segment or specific list of segments. Content for segmentSequenceList should align with cardinalIndex associated with a Segment.</summary>
        public List<int?> SegmentSequenceList { get; set; }
        /// <summary>The supplier property</summary>
        public string Supplier { get; set; }
        /// <summary>A lookup code that pertains to the referenced organization. For air bookings the value can either identify a corporate account code or a carrier identifying ticketing rights. This property is specified using standard TypeStructuredString content.</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OrganizationIdentifier"/> and sets the default values.
        /// </summary>
        public OrganizationIdentifier() {
            // Only AdditionalData is set. Every other property starts null, and a null flag is
            // treated like false by the meaning in its summary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OrganizationIdentifier"/></returns>
        public static global::FenvaTo.RestClient.Models.OrganizationIdentifier CreateFromDiscriminatorValue(IParseNode parseNode) {
            // This type is never subclassed by discriminator, so a new OrganizationIdentifier is
            // always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OrganizationIdentifier();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"accountCodeFaresOnlyInd", n => { AccountCodeFaresOnlyInd = n.GetBoolValue(); } },
                {"organizationCodeType", n => { OrganizationCodeType = n.GetEnumValue<global::FenvaTo.RestClient.Models.OrganizationCodeTypeEnum>(); } },
                {"productRef", n => { ProductRef = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"segmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                {"supplier", n => { Supplier = n.GetStringValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("accountCodeFaresOnlyInd", AccountCodeFaresOnlyInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.OrganizationCodeTypeEnum>("organizationCodeType", OrganizationCodeType);
            // Both lists are written in their stored order, and duplicates are kept, so the
            // segment and product references come back exactly as they were read.
            writer.WriteCollectionOfPrimitiveValues<string>("productRef", ProductRef);
            writer.WriteCollectionOfPrimitiveValues<int?>("segmentSequenceList", SegmentSequenceList);
            writer.WriteStringValue("supplier", Supplier);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
