using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// To specify a geographic value as a code description and type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class GeographicRestriction : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// An indication of the type of geographic restriction. This attribute type can be used to restrict a rule by the country where the travel is originating, where the fare is sold, or the geographic location where the ticked is issued. If this attribute is not specified, the value FareCalculation is inferred.
        /// </summary>
        public GeographicRestrictionTypeEnum? GeographicRestrictionType { get; set; }
        /// <summary>
        /// An IATA code representing the country, as described by the countryType attribute.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.GeographicRestriction"/> and sets the default values.
        /// </summary>
        public GeographicRestriction()
        {
            // Unknown JSON fields are kept here, so a round trip does not lose them.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.GeographicRestriction"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.GeographicRestriction CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read; every payload becomes a plain GeographicRestriction.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.GeographicRestriction();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // If geographicRestrictionType is missing, the property stays null; the inferred
            // FareCalculation value is never filled in here.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "geographicRestrictionType", n => { GeographicRestrictionType = n.GetEnumValue<GeographicRestrictionTypeEnum>(); } },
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
            // A null type is omitted from the output rather than written as FareCalculation, so
            // the receiver applies its own default.
            writer.WriteEnumValue<GeographicRestrictionTypeEnum>("geographicRestrictionType", GeographicRestrictionType);
            writer.WriteStringValue("value", Value);
            // Unknown fields are written after the typed ones, so data this model has no property
            // for survives a round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
