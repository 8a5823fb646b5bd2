using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Model for one seat availability status. It has no type tag, so it is always read as this
    // exact class and no subtype is chosen.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatAvailability : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Carrier code of seat availability status. Mandatory for air product type</summary>
        public string CodeContext { get; set; }
        /// <summary>Indicator of paid seats</summary>
        public bool? PaidSeatInd { get; set; }
        /// <summary>Value of seat availability</summary>
        public SeatAvailability_Enum? SeatAvailabilityStatus { get; set; }
        /// <summary>List of seat identifier values</summary>
        public List<string> Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SeatAvailability"/> and sets the default values.
        /// </summary>
        public SeatAvailability() {
            // Starts with an empty dictionary so that keys the deserializer does not know can be
            // stored without a null check. Serialize writes them back out after the known fields.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAvailability"/></returns>
        public static global::FenvaTo.RestClient.Models.SeatAvailability CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // There is no "@type" switch here. Every payload becomes a plain SeatAvailability.
            return new global::FenvaTo.RestClient.Models.SeatAvailability();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are the JSON property names and are matched exactly. A JSON field with another
            // spelling does not reach these setters.
            return new Dictionary<string, Action<IParseNode>> {
                {"codeContext", n => { CodeContext = n.GetStringValue(); } },
                {"paidSeatInd", n => { PaidSeatInd = n.GetBoolValue(); } },
                {"seatAvailabilityStatus", n => { SeatAvailabilityStatus = n.GetEnumValue<global::FenvaTo.RestClient.Models.SeatAvailability_Enum>(); } },
                {"value", n => { Value = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("codeContext", CodeContext);
            writer.WriteBoolValue("paidSeatInd", PaidSeatInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.SeatAvailability_Enum>("seatAvailabilityStatus", SeatAvailabilityStatus);
            writer.WriteCollectionOfPrimitiveValues<string>("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
