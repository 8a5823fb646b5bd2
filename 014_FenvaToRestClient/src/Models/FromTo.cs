using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// To describe a location see locationGroup
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FromTo : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The cityOrAirport property
        /// </summary>
        public CityOrAirportEnum? CityOrAirport { get; set; }
        /// <summary>
        /// Provides the radius of inclusion in the country around the given point of reference. The measure that is used for the radius is defined in the radiusMeasurement attribute. A value of '0' specifies that the exact coordinates are specified.
        /// </summary>
        public int? Radius { get; set; }
        /// <summary>
        /// The distance measurement used by the distance attribute. The default value if this attribute is unspecified is 'Miles'.
        /// </summary>
        public UnitOfDistanceEnum? RadiusMeasurement { get; set; }
        /// <summary>
        /// Provide the IATA code of the city or airport. For an airport, the three-letter IATA code. For a city, a four-letter code assigned by an appropriate authority (such as Sabre). Note that when the code is specified, the implication is that all airports within the cityOrAirport code are included.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.FromTo"/> and sets the default values.
        /// </summary>
        public FromTo()
        {
            // Unknown JSON fields land here during parsing and are written back out after the
            // known fields, so the dictionary must exist before any field is read.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.FromTo"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FromTo CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null; no discriminator is read, so every payload
            // becomes a plain FromTo.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FromTo();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the exact JSON property names and are case-sensitive; a field whose name
            // does not match a key here is kept in AdditionalData instead of being set.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "cityOrAirport", n => { CityOrAirport = n.GetEnumValue<CityOrAirportEnum>(); } },
                { "radius", n => { Radius = n.GetIntValue(); } },
                { "radiusMeasurement", n => { RadiusMeasurement = n.GetEnumValue<UnitOfDistanceEnum>(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null properties are left out of the output, so an unset radiusMeasurement is not
            // sent and the receiver's own default applies.
            writer.WriteEnumValue<CityOrAirportEnum>("cityOrAirport", CityOrAirport);
            // A radius of 0 is a real value and is written, unlike null, which is omitted.
            writer.WriteIntValue("radius", Radius);
            writer.WriteEnumValue<UnitOfDistanceEnum>("radiusMeasurement", RadiusMeasurement);
            writer.WriteStringValue("value", Value);
            // Unknown fields go out last, after the typed ones, so a round trip keeps data this
            // model has no property for.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
