using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A set of structures to enable the specification of room characteristics.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RoomCharacteristics : IAdditionalDataHolder, IParsable 
    {
        /// <summary>
        /// Indicates whether the guest room is accessible to disabled people.
        /// </summary>
        public YesNoUnknownEnum? AccessibleRoom { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// A list of the sleeping arrangements available in this room type.
        /// </summary>
        public List<BedConfiguration>? BedConfiguration { get; set; }
#pragma warning disable CS0618
        /// <summary>
        /// RoomCategory describes the category of the room.
        /// </summary>
        [Obsolete("")]
        public string? Category { get; set; }
#pragma warning restore CS0618
        /// <summary>
        /// Indicates whether the guest room is for non-smokers.
        /// </summary>
        public bool? NonSmokingInd { get; set; }
#pragma warning disable CS0618
        /// <summary>
        /// A description of the room in the guest room diagram.
        /// </summary>
        [Obsolete("")]
        public string? ShortRoomDescription { get; set; }
#pragma warning restore CS0618
        /// <summary>
        /// Indicates whether smoking is allowed in the guest room.
        /// </summary>
        public YesNoUnknownEnum? SmokingAllowed { get; set; }
        /// <summary>
        /// The XML element name.
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// The property provides the code for the structure.
        /// </summary>
        public string? TypeCode { get; set; }
        /// <summary>
        /// A code that identifies the view from the room.
        /// </summary>
        public string? ViewCode { get; set; }
        /// <summary>
        /// A description of the guest room view
        /// </summary>
        public string? ViewDescription { get; set; }
        /// <summary>
        /// Indicates whether WIFI service is included in the room charges.
        /// </summary>
        public YesNoUnknownEnum? WifiIncluded { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RoomCharacteristics"/> and sets the default values.
        /// </summary>
        public RoomCharacteristics() {
            // The dictionary starts empty, never null, so WriteAdditionalData in Serialize always
            // has something to write even when nothing unknown was read.
            AdditionalData = new Dictionary<string, object>();
#pragma warning disable CS0618
            // Type defaults to the class name so "@type" is written even if the caller never sets
            // it; a value read from input replaces it, since the "@type" deserializer runs after
            // construction.
            Type = "RoomCharacteristics";
#pragma warning restore CS0618
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RoomCharacteristics"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RoomCharacteristics CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The parse node is checked only for null; no discriminator is read because
            // RoomCharacteristics has no subtypes here, so every input yields this class whatever
            // "@type" says.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RoomCharacteristics();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are matched against JSON names exactly, including case, so "BedConfiguration"
            // starts with a capital while the other keys do not; a key that does not match sends
            // the value to AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>> {
                {"accessibleRoom", n => { AccessibleRoom = n.GetEnumValue<YesNoUnknownEnum>(); } },
                {"BedConfiguration", n => { BedConfiguration = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BedConfiguration>(global::FenvaTo.RestClient.Models.BedConfiguration.CreateFromDiscriminatorValue)?.AsList(); } },
                {"category", n => { Category = n.GetStringValue(); } },
                {"nonSmokingInd", n => { NonSmokingInd = n.GetBoolValue(); } },
                {"shortRoomDescription", n => { ShortRoomDescription = n.GetStringValue(); } },
                {"smokingAllowed", n => { SmokingAllowed = n.GetEnumValue<YesNoUnknownEnum>(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"typeCode", n => { TypeCode = n.GetStringValue(); } },
                {"viewCode", n => { ViewCode = n.GetStringValue(); } },
                {"viewDescription", n => { ViewDescription = n.GetStringValue(); } },
                {"wifiIncluded", n => { WifiIncluded = n.GetEnumValue<YesNoUnknownEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fields are written in a fixed order with AdditionalData last, so unknown fields kept
            // from reading come after the known ones; null properties are left to the writer to
            // handle.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<YesNoUnknownEnum>("accessibleRoom", AccessibleRoom);
            // A null list and an empty list are distinct here: reading turns a missing value into
            // null, not an empty list.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BedConfiguration>("BedConfiguration", BedConfiguration);
            writer.WriteStringValue("category", Category);
            writer.WriteBoolValue("nonSmokingInd", NonSmokingInd);
            writer.WriteStringValue("shortRoomDescription", ShortRoomDescription);
            writer.WriteEnumValue<YesNoUnknownEnum>("smokingAllowed", SmokingAllowed);
            writer.WriteStringValue("@type", Type);
            writer.WriteStringValue("typeCode", TypeCode);
            writer.WriteStringValue("viewCode", ViewCode);
            writer.WriteStringValue("viewDescription", ViewDescription);
            writer.WriteEnumValue<YesNoUnknownEnum>("wifiIncluded", WifiIncluded);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
