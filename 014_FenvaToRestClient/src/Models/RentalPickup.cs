#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Car rental pickup point: a date, a time, and a place given as a geo location and/or a vendor
    // location.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RentalPickup : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalPickup/properties/date
        /// </summary>
        public Date? Date { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalPickup/properties/GeoLocation
        /// </summary>
        public global::FenvaTo.RestClient.Models.GeoLocation GeoLocation { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalPickup/properties/time
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalPickup/properties/timeString
        /// </summary>
        [Obsolete("This property is deprecated, use Time instead")]
        public string TimeString { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalPickup/properties/@type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RentalPickup/properties/VendorLocation
        /// </summary>
        public global::FenvaTo.RestClient.Models.VendorLocation VendorLocation { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RentalPickup"/> and sets the default values.
        /// </summary>
        public RentalPickup() {
            // Unknown fields from a read are kept here and written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RentalPickup CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is checked but not read; there are no subtypes to pick.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RentalPickup();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Both "time" and the obsolete "timeString" are read into their own properties;
            // neither one fills the other.
            return new Dictionary<string, Action<IParseNode>> {
                {"date", n => { Date = n.GetDateValue(); } },
                {"GeoLocation", n => { GeoLocation = n.GetObjectValue<global::FenvaTo.RestClient.Models.GeoLocation>(global::FenvaTo.RestClient.Models.GeoLocation.CreateFromDiscriminatorValue); } },
                {"time", n => { Time = n.GetStringValue(); } },
                {"timeString", n => { TimeString = n.GetStringValue(); } },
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
            // Date is nullable; when unset it reaches the writer as null rather than as a default
            // date.
            writer.WriteDateValue("date", Date);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.GeoLocation>("GeoLocation", GeoLocation);
            writer.WriteStringValue("time", Time);
            // The obsolete field is still sent, so callers that fill only TimeString keep working.
            writer.WriteStringValue("timeString", TimeString);
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VendorLocation>("VendorLocation", VendorLocation);
            // Extra fields are written after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
