using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A customer service preference is expressed through the use of defined OTA codes or open-ended and unqualified text.  The service preference can bear a qualifier of purpose and the intensity of the customer's regard for the preference.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Preference : PreferenceID, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>
        /// This relationship is used to identify the element that is affected by the preference. The element is, effectivly, the direct parent in the relationship.
        /// </summary>
        public AppliesTo AppliesTo { get; set; }
        /// <summary>
        /// This refers to the list of travelers that will be affected by the Preference.  Preferences that do not identify the Traveler(s) participating in the preferences, serve as default preferences for all Travelers.
        /// </summary>
        public TravelerIdentifier TravelerIdentifier { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new Preference CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This type inherits from PreferenceID, so the inherited fields come from that base's
            // deserializers and serializer.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" gives null, which falls through to a plain Preference.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only the exact string "PreferenceAirSeat" gives the seat subtype. Seat preferences
            // sent under any other type name lose SeatLocation into AdditionalData.
            return mappingValue switch
            {
                "PreferenceAirSeat" => new PreferenceAirSeat(),
                _ => new Preference(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the PreferenceID keys and adds the two relationship objects. A repeated key
            // would throw when the dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"AppliesTo", n => { AppliesTo = n.GetObjectValue<AppliesTo>(Models.AppliesTo.CreateFromDiscriminatorValue); } },
                {"TravelerIdentifier", n => { TravelerIdentifier = n.GetObjectValue<TravelerIdentifier>(Models.TravelerIdentifier.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its fields first, then the affected element and the travelers.
            base.Serialize(writer);
            writer.WriteObjectValue<AppliesTo>("AppliesTo", AppliesTo);
            // A null TravelerIdentifier means the preference applies to all travelers by default,
            // so leaving it unset widens its scope.
            writer.WriteObjectValue<TravelerIdentifier>("TravelerIdentifier", TravelerIdentifier);
        }
    }
}
