using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
#nullable enable
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class ProductCriteriaAir : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the AdditionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the sequence property value. The sequence property</summary>
        public int? Sequence { get; set; }
        /// <summary>Gets or sets the SpecificFlightCriteria property value. The SpecificFlightCriteria property</summary>
        public List<global::FenvaTo.RestClient.Models.SpecificFlightCriteria>? SpecificFlightCriteria { get; set; }
        /// <summary>Gets or sets the SponsoredFlightAttributes property value. The SponsoredFlightAttributes property</summary>
        public global::FenvaTo.RestClient.Models.SponsoredFlightAttributes? SponsoredFlightAttributes { get; set; }
        /// <summary>Gets or sets the SupplierLocator property value. The SupplierLocator property</summary>
        public global::FenvaTo.RestClient.Models.SupplierLocator? SupplierLocator { get; set; }
        /// <summary>Gets or sets the type property value. The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.ProductCriteriaAir"/> and sets the default values.
        /// </summary>
        public ProductCriteriaAir()
        {
            // Created empty so unmapped fields survive a read and write cycle.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ProductCriteriaAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ProductCriteriaAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The marker is read before any fields, so the subtype is known before its field table
            // is used. A missing "@type" child gives null here.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // The match is exact and case-sensitive. For example, "ProductCriteriaAirDetail"
            // yields the detail class, while "productcriteriaairdetail", any other text, or no
            // marker at all falls back to this base class, and subtype-only fields such as
            // ReplaceFlightCriteria are then not read into a property.
            return mappingValue switch
            {
                "ProductCriteriaAirDetail" => new global::FenvaTo.RestClient.Models.ProductCriteriaAirDetail(),
                _ => new global::FenvaTo.RestClient.Models.ProductCriteriaAir(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subclasses build on this table through base.GetFieldDeserializers, so the keys here
            // are inherited by ProductCriteriaAirDetail.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "sequence", n => { Sequence = n.GetIntValue(); } },
                { "SpecificFlightCriteria", n => { SpecificFlightCriteria = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SpecificFlightCriteria>(global::FenvaTo.RestClient.Models.SpecificFlightCriteria.CreateFromDiscriminatorValue)?.AsList(); } },
                { "SponsoredFlightAttributes", n => { SponsoredFlightAttributes = n.GetObjectValue<global::FenvaTo.RestClient.Models.SponsoredFlightAttributes>(global::FenvaTo.RestClient.Models.SponsoredFlightAttributes.CreateFromDiscriminatorValue); } },
                { "SupplierLocator", n => { SupplierLocator = n.GetObjectValue<global::FenvaTo.RestClient.Models.SupplierLocator>(global::FenvaTo.RestClient.Models.SupplierLocator.CreateFromDiscriminatorValue); } },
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
            writer.WriteIntValue("sequence", Sequence);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SpecificFlightCriteria>("SpecificFlightCriteria", SpecificFlightCriteria);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SponsoredFlightAttributes>("SponsoredFlightAttributes", SponsoredFlightAttributes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SupplierLocator>("SupplierLocator", SupplierLocator);
            // Type is written just as it is held. For a detail object to be read back as the
            // subtype, Type must hold "ProductCriteriaAirDetail", and nothing here sets it.
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written last, after all mapped members.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
