using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Geocode attributes are usually used with  an ORIGIN or DESTINATION, to help identify FromTo  pairs for specific PricingRules.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class GeoLocation : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Provides the altitude of the component being described in the given unit of length.
        /// </summary>
        public float? Altitude { get; set; }
        /// <summary>
        /// Provides the measure of distance used by the altitude attribute
        /// </summary>
        public UnitOfDistanceEnum? AltitudeUnitOfDistance { get; set; }
        /// <summary>
        /// Provides the format that the coordinates are provided in
        /// </summary>
        #nullable enable
        public string? FormatURL { get; set; }
        #nullable restore
        /// <summary>
        /// Provides the latitude of the given local location. Specifies the latitude in millionths of a degree south of the equator (negative value) or north of the equator (positive value).
        /// </summary>
        public double? Latitude { get; set; }
        /// <summary>
        /// Provides the longitude of the given local location. Specifies the longitude in millionths of a degree that the given location is located east (positive value) or west (negative value) of the Prime Meridian (the line that runs through a point on the Earth's surface located south of Bombay off the coast of India).
        /// </summary>
        public double? Longitude { get; set; }
        /// <summary>
        /// Combination of the geoPoliticalArea's at the given coordinates.
        /// </summary>
        #nullable enable
        public string? MapURL { get; set; }
        #nullable restore
        /// <summary>
        /// The accuracy of the measurement of the coordinates
        /// </summary>
        public PositionAccuracyEnum? PositionAccuracy { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.GeoLocation"/> and sets the default values.
        /// </summary>
        public GeoLocation()
        {
            // Unknown JSON fields are kept here and written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.GeoLocation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.GeoLocation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read, so every payload becomes a plain GeoLocation.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.GeoLocation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Latitude and longitude are read as they come, with no scaling or range check. In
            // millionths of a degree, 51500000 means 51.5 degrees north.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "altitude", n => { Altitude = n.GetFloatValue(); } },
                { "altitudeUnitOfDistance", n => { AltitudeUnitOfDistance = n.GetEnumValue<UnitOfDistanceEnum>(); } },
                { "formatURL", n => { FormatURL = n.GetStringValue(); } },
                { "latitude", n => { Latitude = n.GetDoubleValue(); } },
                { "longitude", n => { Longitude = n.GetDoubleValue(); } },
                { "mapURL", n => { MapURL = n.GetStringValue(); } },
                { "positionAccuracy", n => { PositionAccuracy = n.GetEnumValue<PositionAccuracyEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Altitude and its unit are separate, optional fields; either one can be written
            // without the other.
            writer.WriteFloatValue("altitude", Altitude);
            writer.WriteEnumValue<UnitOfDistanceEnum>("altitudeUnitOfDistance", AltitudeUnitOfDistance);
            writer.WriteStringValue("formatURL", FormatURL);
            // The coordinates are written back exactly as stored, so any conversion into
            // millionths must happen before they are set.
            writer.WriteDoubleValue("latitude", Latitude);
            writer.WriteDoubleValue("longitude", Longitude);
            writer.WriteStringValue("mapURL", MapURL);
            writer.WriteEnumValue<PositionAccuracyEnum>("positionAccuracy", PositionAccuracy);
            // Unknown fields are written last.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
