#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Search criteria for one passenger type. A "PassengerCriteriaAirChange" marker gives the
    /// subtype with a traveler reference.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PassengerCriteria : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>An integer indicating the age of the associated passenger. Note, we may wish to default this to the age on the passenger associated to the booking or a default value.</summary>
        public int? Age { get; set; }
        /// <summary>A date indicating the date of birth of the associated passenger.  Note, we may wish to default this to the birthdate on the passenger associated to the booking.</summary>
        public Date? BirthDate { get; set; }
        /// <summary>A type indicating the customer loyalty details for an association to the loyalty program for the associated passenger.  Note, we may wish to default this to the loyalty program associated to the passenger or a default program.</summary>
        public List<global::FenvaTo.RestClient.Models.CustomerLoyalty> CustomerLoyalty { get; set; }
        /// <summary>An integer representing the quantity of passengers.  Standard = 1</summary>
        public int? Number { get; set; }
        /// <summary>A string value representing the type of passenger which may map to age categories.  Values ADT-Adult, CON-Lap Child, C15-Child 12-14, C12-Child 2-11, INF-Infant on Lap, INS-Infant with seat.  Default = &quot;ADT&quot;</summary>
        public string PassengerTypeCode { get; set; }
        /// <summary>Boolean. When true on activity, only the airfare result will be restricted to the passenger type code specified, and the response will indicate the unavailable types. When true on all, all results will be restricted to the passenger type code specified.</summary>
        public bool? SpecifiedPassengerTypeCodeOnlyInd { get; set; }
        /// <summary>A complex element providing details specific to a passengers location.</summary>
        public global::FenvaTo.RestClient.Models.TravelerGeographicLocation TravelerGeographicLocation { get; set; }
        /// <summary>Passenger Criteria</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PassengerCriteria"/> and sets the default values.
        /// </summary>
        public PassengerCriteria() {
            // An empty bag of unknown fields, so a freshly built object can be serialized without
            // a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PassengerCriteria"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PassengerCriteria CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing marker node gives null, which chooses the base class below.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only an exact "PassengerCriteriaAirChange" match creates the subtype. Any other
            // value keeps the base class and drops TravelerIdentifierRef on read.
            return mappingValue switch {
                "PassengerCriteriaAirChange" => new global::FenvaTo.RestClient.Models.PassengerCriteriaAirChange(),
                _ => new global::FenvaTo.RestClient.Models.PassengerCriteria(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The keys mix lower camel case ("age", "number") with Pascal case
            // ("CustomerLoyalty"). They must stay as the service spells them, or the field lands
            // in AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>> {
                {"age", n => { Age = n.GetIntValue(); } },
                {"birthDate", n => { BirthDate = n.GetDateValue(); } },
                {"CustomerLoyalty", n => { CustomerLoyalty = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>(global::FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue)?.AsList(); } },
                {"number", n => { Number = n.GetIntValue(); } },
                {"passengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
                {"specifiedPassengerTypeCodeOnlyInd", n => { SpecifiedPassengerTypeCodeOnlyInd = n.GetBoolValue(); } },
                {"TravelerGeographicLocation", n => { TravelerGeographicLocation = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerGeographicLocation>(global::FenvaTo.RestClient.Models.TravelerGeographicLocation.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // All the scalar fields are nullable, so an unset Age, Number or flag is left at null
            // rather than being sent as 0 or false.
            writer.WriteIntValue("age", Age);
            writer.WriteDateValue("birthDate", BirthDate);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
            writer.WriteIntValue("number", Number);
            writer.WriteStringValue("passengerTypeCode", PassengerTypeCode);
            writer.WriteBoolValue("specifiedPassengerTypeCodeOnlyInd", SpecifiedPassengerTypeCodeOnlyInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerGeographicLocation>("TravelerGeographicLocation", TravelerGeographicLocation);
            writer.WriteStringValue("@type", Type);
            // Unknown fields go last. If a key matches a known name above, the same name could be
            // written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
