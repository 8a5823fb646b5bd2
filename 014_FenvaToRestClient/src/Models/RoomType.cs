using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This structure contains sets of guest rooms with similar design and implementation attributes. Room type attributes include data related to non-smoking rooms,
    /// specialized room design for the disabled, number of beds, bed type and room category attributes. An example category could be "King bed, non-smoking" or "Single
    /// bed, accessible room".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RoomType : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Description of RoomType.
        /// </summary>
        public TextTitleAndDescription? Description { get; set; }
        /// <summary>
        /// Identifies the amenities available in this room type.
        /// </summary>
        public List<RoomAmenity>? RoomAmenity { get; set; }
        /// <summary>
        /// Describes the room type.
        /// </summary>
        public RoomCharacteristics? RoomCharacteristics { get; set; }
        /// <summary>
        /// The XML element name.
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RoomType"/> and sets the default values.
        /// </summary>
        public RoomType() {
            // Unlike the other models, Type gets no default here, so "@type" is only written when
            // it was read or set by the caller; the subtype choice in CreateFromDiscriminatorValue
            // depends on that value.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RoomType"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RoomType CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The subtype is picked from the "@type" child before any field is read, because the
            // right object must exist before its deserializers can run.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null) {
                var mappingValue = mappingValueNode.GetStringValue();
                // Only "RoomTypeDetail" maps to a subtype; the match is exact and case-sensitive,
                // and a null, missing or unknown value falls through to the base class.
                switch (mappingValue) {
                    case "RoomTypeDetail": return new global::FenvaTo.RestClient.Models.RoomTypeDetail();
                }
            }
            // With a plain RoomType, fields that only RoomTypeDetail knows end up in
            // AdditionalData rather than being lost.
            return new global::FenvaTo.RestClient.Models.RoomType();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // RoomTypeDetail copies this dictionary and adds its own keys, so a key renamed here
            // changes the subtype as well.
            return new Dictionary<string, Action<IParseNode>> {
                {"Description", n => { Description = n.GetObjectValue<global::FenvaTo.RestClient.Models.TextTitleAndDescription>(global::FenvaTo.RestClient.Models.TextTitleAndDescription.CreateFromDiscriminatorValue); } },
                {"RoomAmenity", n => { RoomAmenity = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RoomAmenity>(global::FenvaTo.RestClient.Models.RoomAmenity.CreateFromDiscriminatorValue)?.AsList(); } },
                {"RoomCharacteristics", n => { RoomCharacteristics = n.GetObjectValue<global::FenvaTo.RestClient.Models.RoomCharacteristics>(global::FenvaTo.RestClient.Models.RoomCharacteristics.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TextTitleAndDescription>("Description", Description);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RoomAmenity>("RoomAmenity", RoomAmenity);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RoomCharacteristics>("RoomCharacteristics", RoomCharacteristics);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
