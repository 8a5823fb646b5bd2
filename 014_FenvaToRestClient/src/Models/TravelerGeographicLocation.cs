using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class TravelerGeographicLocation : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Traveler eligible for a fare or discount of Related Areas of that same country such as Russian Federation or former Soviet Union (CIS).</summary>
        public bool? GeneralLargeFamilyResidentDiscountInd { get; set; }
        /// <summary>Country of Residence, or State code if the country is the USA, for the traveler.</summary>
        public string? ResidentGeographicCode { get; set; }
        /// <summary>Traveler eligible for a special discount of that country such as Russia.</summary>
        public bool? SpecialLargeFamilyResidentDiscountInd { get; set; }
        /// <summary>Code signifying the type of information that the travelerGeographicLocation value field contains.</summary>
        public global::FenvaTo.RestClient.Models.TravelerGeographicTypeEnum? TravelerGeographicLocationType { get; set; }
        /// <summary>Code identifying location such as a country code, area code, or city code.</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TravelerGeographicLocation"/> and sets the default values.
        /// </summary>
        public TravelerGeographicLocation()
        {
            // Starts empty rather than null so unknown JSON fields can be stored while parsing and
            // written back by Serialize without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelerGeographicLocation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerGeographicLocation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws here before any instance is created, so callers cannot get an
            // empty model for missing input.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read: every payload maps to this one class, whatever its "@type"
            // says.
            return new global::FenvaTo.RestClient.Models.TravelerGeographicLocation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A fresh dictionary on each call lets derived models copy it and add their own keys
            // without altering this one.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "generalLargeFamilyResidentDiscountInd", n => { GeneralLargeFamilyResidentDiscountInd = n.GetBoolValue(); } },
                { "residentGeographicCode", n => { ResidentGeographicCode = n.GetStringValue(); } },
                { "specialLargeFamilyResidentDiscountInd", n => { SpecialLargeFamilyResidentDiscountInd = n.GetBoolValue(); } },
                { "travelerGeographicLocationType", n => { TravelerGeographicLocationType = n.GetEnumValue<global::FenvaTo.RestClient.Models.TravelerGeographicTypeEnum>(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Writing with a null writer would fail on the first field, so it is rejected up front
            // with the parameter name.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null properties are passed through as they are; whether a null field is skipped or
            // written is up to the writer.
            writer.WriteBoolValue("generalLargeFamilyResidentDiscountInd", GeneralLargeFamilyResidentDiscountInd);
            writer.WriteStringValue("residentGeographicCode", ResidentGeographicCode);
            writer.WriteBoolValue("specialLargeFamilyResidentDiscountInd", SpecialLargeFamilyResidentDiscountInd);
            // The enum is written by its serialized name, so values sent back must match what
            // GetFieldDeserializers reads.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.TravelerGeographicTypeEnum>("travelerGeographicLocationType", TravelerGeographicLocationType);
            writer.WriteStringValue("value", Value);
            // Unknown fields go out last, after the known ones, so a known key also present here
            // appears twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
