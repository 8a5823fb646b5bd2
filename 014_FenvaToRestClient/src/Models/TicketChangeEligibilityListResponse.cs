/*
 * Models a response whose inherited BaseResponse content is extended with a list of ticket change
 * eligibility entries. Parsing first creates an instance via CreateFromDiscriminatorValue, then
 * fills it through the merged field map from GetFieldDeserializers; Serialize writes the same keys
 * back.
 */
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketChangeEligibilityListResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable {
        /// <summary>Holds the requested Ticket change eligibility information.</summary>
        public List<global::FenvaTo.RestClient.Models.TicketChangeEligibility>? TicketChangeEligibility { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketChangeEligibilityListResponse"/></returns>
        public static new global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // No "@type" lookup happens here, so this exact type is returned whatever the node
            // holds.
            return new global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponse();
        }
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base map is copied first and this key is added to it; the initializer uses Add,
            // so a key already present in the base map would throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"TicketChangeEligibility", n => { TicketChangeEligibility = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketChangeEligibility>(global::FenvaTo.RestClient.Models.TicketChangeEligibility.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the list, so they come first in the output.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketChangeEligibility>("TicketChangeEligibility", TicketChangeEligibility);
        }
    }
}
