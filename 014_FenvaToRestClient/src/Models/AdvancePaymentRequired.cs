using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    // Subtype chosen when "@type" is "AdvancePaymentRequired". The property names EalierAppliesInd
    // and WaverDate match their wire keys as spelled and must stay in step with them.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdvancePaymentRequired : global::FenvaTo.RestClient.Models.AdvancePayment, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The ealierAppliesInd property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public bool? EalierAppliesInd { get; set; }
        /// <summary>
        /// The instantPaymentInd property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public bool? InstantPaymentInd { get; set; }
        /// <summary>
        /// The laterAppliesInd property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public bool? LaterAppliesInd { get; set; }
        /// <summary>
        /// The PaymentAfterReservation property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.PaymentAfterReservation? PaymentAfterReservation { get; set; }
        /// <summary>
        /// The PaymentBeforeDeparture property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.PaymentBeforeDeparture? PaymentBeforeDeparture { get; set; }
        /// <summary>
        /// The PaymentTravelSegmentIndicatorATPCO property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public int? PaymentTravelSegmentIndicatorATPCO { get; set; }
        /// <summary>
        /// The waverDate property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? WaverDate { get; set; }
        /// <summary>
        /// Creates a new instance of the <see cref="global::TravelPort.RestClient.Models.AdvancePaymentRequired"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AdvancePaymentRequired()
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AdvancePaymentRequired"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AdvancePaymentRequired CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No marker is read here, so calling this factory directly always gives this subtype,
            // whatever "@type" the node holds.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdvancePaymentRequired();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The wire keys mix casing ("PaymentAfterReservation" against "ealierAppliesInd"), so
            // each key must match the service exactly.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "ealierAppliesInd", n => { EalierAppliesInd = n.GetBoolValue(); } },
                { "instantPaymentInd", n => { InstantPaymentInd = n.GetBoolValue(); } },
                { "laterAppliesInd", n => { LaterAppliesInd = n.GetBoolValue(); } },
                { "PaymentAfterReservation", n => { PaymentAfterReservation = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentAfterReservation>(global::FenvaTo.RestClient.Models.PaymentAfterReservation.CreateFromDiscriminatorValue); } },
                { "PaymentBeforeDeparture", n => { PaymentBeforeDeparture = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentBeforeDeparture>(global::FenvaTo.RestClient.Models.PaymentBeforeDeparture.CreateFromDiscriminatorValue); } },
                { "PaymentTravelSegmentIndicatorATPCO", n => { PaymentTravelSegmentIndicatorATPCO = n.GetIntValue(); } },
                { "waverDate", n => { WaverDate = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The shared fields and the additional data are written before the subtype fields.
            base.Serialize(writer);
            writer.WriteBoolValue("ealierAppliesInd", EalierAppliesInd);
            writer.WriteBoolValue("instantPaymentInd", InstantPaymentInd);
            writer.WriteBoolValue("laterAppliesInd", LaterAppliesInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentAfterReservation>("PaymentAfterReservation", PaymentAfterReservation);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentBeforeDeparture>("PaymentBeforeDeparture", PaymentBeforeDeparture);
            // The int is written as given, and a null leaves it to the writer's handling of null
            // values.
            writer.WriteIntValue("PaymentTravelSegmentIndicatorATPCO", PaymentTravelSegmentIndicatorATPCO);
            // WaverDate is a plain string, so the date format is neither checked nor converted.
            writer.WriteStringValue("waverDate", WaverDate);
        }
    }
}
