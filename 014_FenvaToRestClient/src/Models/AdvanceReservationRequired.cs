/*
 * Models the "required" form of an advance-reservation rule, which
 * AdvanceReservation.CreateFromDiscriminatorValue builds when the "@type" child reads
 * "AdvanceReservationRequired". Reading starts from that factory, then GetFieldDeserializers
 * supplies one setter per JSON key, covering the base keys and this type's eight. Serialize writes
 * the base fields first and then this type's own. The two list properties are read as collections
 * of objects through their element types' factories, and the AsList extension imported here turns
 * each result into a List.
 */
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    // Subtype of AdvanceReservation; its constructor sets nothing, so every added property starts
    // null and AdditionalData comes from the base constructor.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdvanceReservationRequired : global::FenvaTo.RestClient.Models.AdvanceReservation, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The ConfirmedStatus property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public List<global::FenvaTo.RestClient.Models.ConfirmedStatusEnum>? ConfirmedStatus { get; set; }
        /// <summary>
        /// The FirstReservation property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.FirstReservation? FirstReservation { get; set; }
        /// <summary>
        /// The instantPurchase property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? InstantPurchase { get; set; }
        /// <summary>
        /// The LastReservation property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.LastReservation? LastReservation { get; set; }
        /// <summary>
        /// The ReservationTravelSegmentIndicatorATPCO property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public int? ReservationTravelSegmentIndicatorATPCO { get; set; }
        /// <summary>
        /// The standby property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? Standby { get; set; }
        /// <summary>
        /// The WaitlistStandbyCondition property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public List<global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum>? WaitlistStandbyCondition { get; set; }
        /// <summary>
        /// The waiverDate property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? WaiverDate { get; set; }
        /// <summary>
        /// Creates a new instance of the <see cref="global::TravelPort.RestClient.Models.AdvanceReservationRequired"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AdvanceReservationRequired()
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AdvanceReservationRequired"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AdvanceReservationRequired CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Rejects a null node with ArgumentNullException before any object is created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Never reads "@type", so any node passed here yields this exact type; the
            // deserializer map fills the fields afterwards.
            return new global::FenvaTo.RestClient.Models.AdvanceReservationRequired();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base map (ruleNumber, tariffNumber, @type) and then adds this type's
            // entries; the initializer calls Add, so reusing a base key would throw
            // ArgumentException, and keys match case-sensitively, e.g. "instantPurchase" but
            // "ConfirmedStatus". For a list key, a null collection leaves the property null
            // through the ?. before AsList.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "ConfirmedStatus", n => { ConfirmedStatus = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ConfirmedStatusEnum>(global::FenvaTo.RestClient.Models.ConfirmedStatusEnum.CreateFromDiscriminatorValue)?.AsList(); } },
                { "FirstReservation", n => { FirstReservation = n.GetObjectValue<global::FenvaTo.RestClient.Models.FirstReservation>(global::FenvaTo.RestClient.Models.FirstReservation.CreateFromDiscriminatorValue); } },
                { "instantPurchase", n => { InstantPurchase = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                { "LastReservation", n => { LastReservation = n.GetObjectValue<global::FenvaTo.RestClient.Models.LastReservation>(global::FenvaTo.RestClient.Models.LastReservation.CreateFromDiscriminatorValue); } },
                { "ReservationTravelSegmentIndicatorATPCO", n => { ReservationTravelSegmentIndicatorATPCO = n.GetIntValue(); } },
                { "standby", n => { Standby = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                { "WaitlistStandbyCondition", n => { WaitlistStandbyCondition = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum>(global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum.CreateFromDiscriminatorValue)?.AsList(); } },
                { "waiverDate", n => { WaiverDate = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base call writes ruleNumber, tariffNumber, @type and then AdditionalData, so
            // extra data lands ahead of this type's fields in the output.
            base.Serialize(writer);
            // ConfirmedStatusEnum is written as a collection of objects, not enum values,
            // mirroring GetCollectionOfObjectValues on the read side.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ConfirmedStatusEnum>("ConfirmedStatus", ConfirmedStatus);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FirstReservation>("FirstReservation", FirstReservation);
            // InstantPurchase is a true enum written with WriteEnumValue, pairing with
            // GetEnumValue in the deserializer map.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("instantPurchase", InstantPurchase);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.LastReservation>("LastReservation", LastReservation);
            writer.WriteIntValue("ReservationTravelSegmentIndicatorATPCO", ReservationTravelSegmentIndicatorATPCO);
            // Standby uses the same YesNoUnknownEnum and the same enum write as instantPurchase.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("standby", Standby);
            // Mirrors ConfirmedStatus, writing WaitlistStandbyConditionEnum items as objects so
            // they read back through that type's factory.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum>("WaitlistStandbyCondition", WaitlistStandbyCondition);
            // Each key written here matches its key in GetFieldDeserializers, which lets a
            // serialized object read back into the same properties.
            writer.WriteStringValue("waiverDate", WaiverDate);
        }
    }
}
