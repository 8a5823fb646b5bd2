/*
 * Holds the ancillary variant of full terms and conditions and converts it to and from Kiota parse
 * nodes and writers. CreateFromDiscriminatorValue returns an empty instance without reading any
 * discriminator. The parse node fills that instance through the map from GetFieldDeserializers,
 * which extends the base class map. Serialize writes the base fields first and then these
 * properties under the same keys.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Besides a nested ApplicationLimit object, the properties are two enums, two flags, a
    /// Refundability value and a plain airline string. All are nullable, so absent fields stay
    /// null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullAncillary : TermsAndConditionsFull, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The ApplicationLimit property</summary>
        public global::FenvaTo.RestClient.Models.ApplicationLimit? ApplicationLimit { get; set; }
        /// <summary>The associatedItem property</summary>
        public global::FenvaTo.RestClient.Models.EMDAssociationEnum? AssociatedItem { get; set; }
        /// <summary>The fulfillmentType property</summary>
        public global::FenvaTo.RestClient.Models.EMDFulfillmentTypeEnum? FulfillmentType { get; set; }
        /// <summary>The instantPurchaseInd property</summary>
        public bool? InstantPurchaseInd { get; set; }
        /// <summary>The Refundability property</summary>
        public global::FenvaTo.RestClient.Models.RefundabilityEnum? Refundability { get; set; }
        /// <summary>The unsellableInd property</summary>
        public bool? UnsellableInd { get; set; }
        /// <summary>The validatingAirline property</summary>
        public string? ValidatingAirline { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TermsAndConditionsFullAncillary"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TermsAndConditionsFullAncillary CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null node is rejected. Unlike TermsAndConditionsFullAir, no "@type" child is
            // consulted, so every payload routed here becomes this exact class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TermsAndConditionsFullAncillary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Entries are added with Add on a copy of the base map, so none of these keys may
            // already exist there. instantPurchaseInd is also a key in TermsAndConditionsFullAir,
            // which causes no clash because that class builds its own map. Enum fields are read
            // with GetEnumValue, which maps the payload string onto the enum type.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "ApplicationLimit", n => { ApplicationLimit = n.GetObjectValue<global::FenvaTo.RestClient.Models.ApplicationLimit>(global::FenvaTo.RestClient.Models.ApplicationLimit.CreateFromDiscriminatorValue); } },
                { "associatedItem", n => { AssociatedItem = n.GetEnumValue<global::FenvaTo.RestClient.Models.EMDAssociationEnum>(); } },
                { "fulfillmentType", n => { FulfillmentType = n.GetEnumValue<global::FenvaTo.RestClient.Models.EMDFulfillmentTypeEnum>(); } },
                { "instantPurchaseInd", n => { InstantPurchaseInd = n.GetBoolValue(); } },
                { "Refundability", n => { Refundability = n.GetObjectValue<global::FenvaTo.RestClient.Models.RefundabilityEnum>(global::FenvaTo.RestClient.Models.RefundabilityEnum.CreateFromDiscriminatorValue); } },
                { "unsellableInd", n => { UnsellableInd = n.GetBoolValue(); } },
                { "validatingAirline", n => { ValidatingAirline = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before these, matching the order used by
            // TermsAndConditionsFullAir.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ApplicationLimit>("ApplicationLimit", ApplicationLimit);
            // Enum properties go through WriteEnumValue, the counterpart of GetEnumValue used when
            // reading.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.EMDAssociationEnum>("associatedItem", AssociatedItem);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.EMDFulfillmentTypeEnum>("fulfillmentType", FulfillmentType);
            writer.WriteBoolValue("instantPurchaseInd", InstantPurchaseInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RefundabilityEnum>("Refundability", Refundability);
            writer.WriteBoolValue("unsellableInd", UnsellableInd);
            // ValidatingAirline is written as a single string under "validatingAirline", which
            // differs in both type and key casing from the list written by
            // TermsAndConditionsFullAir.
            writer.WriteStringValue("validatingAirline", ValidatingAirline);
        }
    }
}
