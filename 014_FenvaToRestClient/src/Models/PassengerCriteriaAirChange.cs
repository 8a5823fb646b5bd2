using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Passenger criteria for an air change. It adds one traveler reference on top of the base
    /// criteria.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PassengerCriteriaAirChange : PassengerCriteria, IParsable 
    {
        /// <summary>References to Travelers related to this order.</summary>
        public global::FenvaTo.RestClient.Models.TravelerIdentifierRef TravelerIdentifierRef { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PassengerCriteriaAirChange"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PassengerCriteriaAirChange CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always gives this subtype. The marker has already been checked by the base factory.
            return new global::FenvaTo.RestClient.Models.PassengerCriteriaAirChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base deserializers are copied first, so the base fields are still filled when
            // this subtype is parsed.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields and unknown fields are written first, and the traveler reference
            // follows them.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
        }
    }
}
