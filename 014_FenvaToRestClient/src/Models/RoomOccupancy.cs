using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// RoomOccupancy data will be represented using the AgeQualifyingData structure. This is because the terms Children, Adults and Senior Citizens often have different
    /// meanings in different countries. Data provided to a supplier system that only understands the Children, Adult and Senior Citizen fields will be translated back
    /// to the appropriate fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RoomOccupancy : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// List of number of guests for each age group qualifying.
        /// </summary>
        public List<AgeQualifying>? AgeQualifying { get; set; }
        /// <summary>
        /// Maximum number of guests permitted in the room type.
        /// </summary>
        public int? MaxOccupancy { get; set; }
        /// <summary>
        /// Minimum number of guests allowed in the room type.
        /// </summary>
        public int? MinOccupancy { get; set; }
        /// <summary>
        /// The XML element name.
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RoomOccupancy"/> and sets the default values.
        /// </summary>
        public RoomOccupancy() {
            // The dictionary is created here so unknown fields always have a place to go and
            // Serialize never passes null to WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
#pragma warning disable CS0618
            // The default "@type" matches the class name; JSON that carries its own "@type"
            // overwrites it while it is read.
            Type = "RoomOccupancy";
#pragma warning restore CS0618
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RoomOccupancy"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RoomOccupancy CreateFromDiscriminatorValue(IParseNode parseNode) {
            // RoomOccupancy has no subtypes, so the discriminator is never looked at and a plain
            // RoomOccupancy is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RoomOccupancy();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The limits are read as given, with no check that minOccupancy is at most
            // maxOccupancy or that either is positive; a missing limit stays null rather than
            // zero.
            return new Dictionary<string, Action<IParseNode>> {
                {"AgeQualifying", n => { AgeQualifying = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AgeQualifying>(global::FenvaTo.RestClient.Models.AgeQualifying.CreateFromDiscriminatorValue)?.AsList(); } },
                {"maxOccupancy", n => { MaxOccupancy = n.GetIntValue(); } },
                {"minOccupancy", n => { MinOccupancy = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AgeQualifying>("AgeQualifying", AgeQualifying);
            // Null limits are passed to the writer unchanged, so an unset limit is never written
            // out as zero.
            writer.WriteIntValue("maxOccupancy", MaxOccupancy);
            writer.WriteIntValue("minOccupancy", MinOccupancy);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
