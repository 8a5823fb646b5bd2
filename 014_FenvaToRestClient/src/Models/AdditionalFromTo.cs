using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Origin or destination value tagged with an enum that says how Value is to be read.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdditionalFromTo : IAdditionalDataHolder, IParsable {
        #pragma warning restore CS1591
        #nullable enable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        #nullable restore
        /// <summary>The cityOrAirport property</summary>
        public global::FenvaTo.RestClient.Models.CityOrAirportEnum? CityOrAirport { get; set; }
        /// <summary>The value property</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AdditionalFromTo"/> and sets the default values.
        /// </summary>
        public AdditionalFromTo() {
            // Starts empty so that unmatched keys are kept for the round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AdditionalFromTo CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds this class. No discriminator is consulted.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdditionalFromTo();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The enum is parsed from its string form. A string that matches no member of
            // CityOrAirportEnum does not fail here; it gives the library's result for an unknown
            // enum value.
            return new Dictionary<string, Action<IParseNode>> {
                {"cityOrAirport", n => { CityOrAirport = n.GetEnumValue<global::FenvaTo.RestClient.Models.CityOrAirportEnum>(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Throws on a null writer up front.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null CityOrAirport is passed to the writer as null rather than as a default enum
            // member.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CityOrAirportEnum>("cityOrAirport", CityOrAirport);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
