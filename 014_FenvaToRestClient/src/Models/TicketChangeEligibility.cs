using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Exchange and refund eligibility for one ticket, built on top of the ID fields of
    /// TicketChangeEligibilityID.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketChangeEligibility : global::FenvaTo.RestClient.Models.TicketChangeEligibilityID, IParsable {
        /// <summary>Indicates that Travel Host does not provide complete penalty information for exchange or refund eligibility of the ticket. This order item should have the Customer Service Queue so that an Agent can make the necessary external calls.  Penalties collection may or may not be included.</summary>
        public bool? AutomationNotSupportedInd { get; set; }
        /// <summary>The exchangeable property</summary>
        public global::FenvaTo.RestClient.Models.AllSomeNoneEnum? Exchangeable { get; set; }
        /// <summary>Travelport supported code identifying whether the passenger is an adult, child or infant (e.g. ADT,CNN,INF).  Required for ATPCO filed fares and supplier must support for non-ATCPO filed fares. The passenger type code will default based upon age.</summary>
        public string? PassengerTypeCode { get; set; }
        /// <summary>The Penalties property</summary>
        public global::FenvaTo.RestClient.Models.Penalties? Penalties { get; set; }
        /// <summary>The refundable property</summary>
        public global::FenvaTo.RestClient.Models.AllSomeNoneEnum? Refundable { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketChangeEligibility"/></returns>
        public static new global::FenvaTo.RestClient.Models.TicketChangeEligibility CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Does not read "@type". The base factory picks this subclass when "@type" is
            // "TicketChangeEligibility", and this factory always builds this type.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TicketChangeEligibility();
        }
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"automationNotSupportedInd", n => { AutomationNotSupportedInd = n.GetBoolValue(); } },
                {"exchangeable", n => { Exchangeable = n.GetEnumValue<global::FenvaTo.RestClient.Models.AllSomeNoneEnum>(); } },
                {"PassengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
                {"Penalties", n => { Penalties = n.GetObjectValue<global::FenvaTo.RestClient.Models.Penalties>(global::FenvaTo.RestClient.Models.Penalties.CreateFromDiscriminatorValue); } },
                {"refundable", n => { Refundable = n.GetEnumValue<global::FenvaTo.RestClient.Models.AllSomeNoneEnum>(); } },
            };
        }
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // The base writes its fields and AdditionalData first, so the base members come before
            // these in the output.
            base.Serialize(writer);
            // Null values are passed straight to the writer. Whether they are skipped or written
            // as null is left to the writer.
            writer.WriteBoolValue("automationNotSupportedInd", AutomationNotSupportedInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.AllSomeNoneEnum>("exchangeable", Exchangeable);
            writer.WriteStringValue("PassengerTypeCode", PassengerTypeCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Penalties>("Penalties", Penalties);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.AllSomeNoneEnum>("refundable", Refundable);
        }
    }
}
