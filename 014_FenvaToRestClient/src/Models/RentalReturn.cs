#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Car rental return point; the same shape as RentalPickup but without the obsolete timeString
    // field.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RentalReturn : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalReturn/properties/date
        /// </summary>
        public Date? Date { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalReturn/properties/GeoLocation
        /// </summary>
        public global::FenvaTo.RestClient.Models.GeoLocation GeoLocation { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalReturn/properties/time
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalReturn/properties/@type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalReturn/properties/VendorLocation
        /// </summary>
        public global::FenvaTo.RestClient.Models.VendorLocation VendorLocation { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RentalReturn"/> and sets the default values.
        /// </summary>
        public RentalReturn() {
            // Unknown fields from a read are stored here and written back by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RentalReturn CreateFromDiscriminatorValue(IParseNode parseNode) {
            // There are no subtypes, so the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RentalReturn();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // A "timeString" key is not known here, so it ends up in AdditionalData and is still
            // passed through on write.
            return new Dictionary<string, Action<IParseNode>> {
                {"date", n => { Date = n.GetDateValue(); } },
                {"GeoLocation", n => { GeoLocation = n.GetObjectValue<global::FenvaTo.RestClient.Models.GeoLocation>(global::FenvaTo.RestClient.Models.GeoLocation.CreateFromDiscriminatorValue); } },
                {"time", n => { Time = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"VendorLocation", n => { VendorLocation = n.GetObjectValue<global::FenvaTo.RestClient.Models.VendorLocation>(global::FenvaTo.RestClient.Models.VendorLocation.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null Date is handed to the writer as is; nothing here fills in a default.
            writer.WriteDateValue("date", Date);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.GeoLocation>("GeoLocation", GeoLocation);
            writer.WriteStringValue("time", Time);
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VendorLocation>("VendorLocation", VendorLocation);
            // Extra fields last, so a return point read from a response keeps every field when it
            // is sent again.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
