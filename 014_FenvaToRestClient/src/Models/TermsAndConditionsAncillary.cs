using Microsoft.Kiota.Abstractions.Serialization;

using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsAncillary : TermsAndConditions, IParsable {
        /// <summary>Gets or sets the ApplicationLimit property value. Restricts the total number of pieces excess to passenger count.
        /// </summary>
        public ApplicationLimit ApplicationLimit { get; set; }
        /// <summary>Gets or sets the associatedItem property value. Defines if a service (e.g., flight identifier) must be booked with a item (e.g., baggage) to be booked.
        /// </summary>
        public EMDAssociationEnum? AssociatedItem { get; set; }
        /// <summary>Gets or sets the fulfillmentType property value. Defines how the ancillary service will be provided to the passenger (e.g., print, electronic).
        /// </summary>
        public EMDFulfillmentTypeEnum? FulfillmentType { get; set; }
        /// <summary>Gets or sets the instantPurchaseInd property value. Defines if the item can be added to the itinerary without speaking to the airline.
        /// </summary>
        public bool? InstantPurchaseInd { get; set; }
        /// <summary>Gets or sets the Refundability property value. Specifies whether an item is refundable either voluntarily or involuntarily.
        /// </summary>
        public RefundabilityEnum Refundability { get; set; }
        /// <summary>Gets or sets the unsellableInd property value. Defines if the service/service feature is not sold by the airline on their own services/service feature and must be sold with a partner airline.
        /// </summary>
        public bool? UnsellableInd { get; set; }
        /// <summary>Gets or sets the validatingAirline property value. Defines the validating airline for a passenger that is required to book the item paid for.
        /// </summary>
        public string ValidatingAirline { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TermsAndConditionsAncillary"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TermsAndConditionsAncillary CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TermsAndConditionsAncillary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "ApplicationLimit", n => { ApplicationLimit = n.GetObjectValue<ApplicationLimit>(FenvaTo.RestClient.Models.ApplicationLimit.CreateFromDiscriminatorValue); } },
                { "associatedItem", n => { AssociatedItem = n.GetEnumValue<EMDAssociationEnum>(); } },
                { "fulfillmentType", n => { FulfillmentType = n.GetEnumValue<EMDFulfillmentTypeEnum>(); } },
                { "instantPurchaseInd", n => { InstantPurchaseInd = n.GetBoolValue(); } },
                { "Refundability", n => { Refundability = n.GetObjectValue<RefundabilityEnum>(FenvaTo.RestClient.Models.RefundabilityEnum.CreateFromDiscriminatorValue); } },
                { "unsellableInd", n => { UnsellableInd = n.GetBoolValue(); } },
                { "validatingAirline", n => { ValidatingAirline = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<ApplicationLimit>("ApplicationLimit", ApplicationLimit);
            writer.WriteEnumValue<EMDAssociationEnum>("associatedItem", AssociatedItem);
            writer.WriteEnumValue<EMDFulfillmentTypeEnum>("fulfillmentType", FulfillmentType);
            writer.WriteBoolValue("instantPurchaseInd", InstantPurchaseInd);
            writer.WriteObjectValue<RefundabilityEnum>("Refundability", Refundability);
            writer.WriteBoolValue("unsellableInd", UnsellableInd);
            writer.WriteStringValue("validatingAirline", ValidatingAirline);
        }
    }
}
