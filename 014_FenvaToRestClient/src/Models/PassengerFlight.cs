#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Flight products that apply to one passenger type code, with a count for when that code
    /// covers more than one traveler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PassengerFlight : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Flight Products for the passenger type. Validation Logic: The ProductCode for the FlightProduct must exist in the associated Product History for the related traveler.</summary>
        public List<global::FenvaTo.RestClient.Models.FlightProduct> FlightProduct { get; set; }
        /// <summary>Passenger Quantity represents the number of passenger travelers referenced within Travelers Section. This is used when required to associate Passenger Type Codes to a Flight Product when the associated Passenger Type Code must apply to more than 1 passenger Traveler within the Travelers Section.</summary>
        public int? PassengerQuantity { get; set; }
        /// <summary>Passenger Type Codes represent the unique fare codes that could apply to a flight fare associated with the Product References for the Passenger. NOTE: if it is required to have different Passenger Type Codes associated to the same Traveler base on flight segment specifics, then repeating sets of the Passenger Type Code along with the associated Flight Segex would need to be adapted in the DCI Design and included in this element.</summary>
        public string PassengerTypeCode { get; set; }
        /// <summary>Passenger Flight</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PassengerFlight"/> and sets the default values.
        /// </summary>
        public PassengerFlight() {
            // An empty bag of unknown fields, so serializing a new instance does not need a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PassengerFlight"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PassengerFlight CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // This type has no subtypes, so "@type" is not read here. It is still kept in Type by
            // its deserializer.
            return new global::FenvaTo.RestClient.Models.PassengerFlight();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"FlightProduct", n => { FlightProduct = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightProduct>(global::FenvaTo.RestClient.Models.FlightProduct.CreateFromDiscriminatorValue)?.AsList(); } },
                {"passengerQuantity", n => { PassengerQuantity = n.GetIntValue(); } },
                {"passengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightProduct>("FlightProduct", FlightProduct);
            writer.WriteIntValue("passengerQuantity", PassengerQuantity);
            writer.WriteStringValue("passengerTypeCode", PassengerTypeCode);
            writer.WriteStringValue("@type", Type);
            // Unknown fields read earlier are written back after the known ones, so unmodeled data
            // survives a round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
