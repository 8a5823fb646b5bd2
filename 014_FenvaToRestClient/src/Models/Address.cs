using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Address
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Address : IAdditionalDataHolder, IParsable {
        #pragma warning restore CS1591
        #nullable enable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        #nullable restore
        /// <summary>General address, such as a third party service or mail drop.</summary>
        public string? Addressee { get; set; }
        /// <summary>Address line information, such as unit or suite.</summary>
        public List<string>? AddressLine { get; set; }
        /// <summary>The building, room, or unit number.</summary>
        public global::FenvaTo.RestClient.Models.AddressBldgRoom? BldgRoom { get; set; }
        /// <summary>The city.</summary>
        public string? City { get; set; }
        /// <summary>The Country property</summary>
        public global::FenvaTo.RestClient.Models.Country? Country { get; set; }
        /// <summary>The county.</summary>
        public string? County { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The Number property</summary>
        public global::FenvaTo.RestClient.Models.AddressStreetNumber? Number { get; set; }
        /// <summary>The postal code.</summary>
        public string? PostalCode { get; set; }
        /// <summary>The Role property</summary>
        public global::FenvaTo.RestClient.Models.Enum_AddressRole? Role { get; set; }
        /// <summary>The StateProv property</summary>
        public global::FenvaTo.RestClient.Models.StateProv? StateProv { get; set; }
        /// <summary>The street name.</summary>
        public string? Street { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Address"/> and sets the default values.
        /// </summary>
        public Address() {
            // Unknown JSON keys collect here so Serialize can write them back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Address CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Rejects a null node before the marker lookup.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            // "@type" decides between Address and its two mapped subtypes, so their extra fields
            // deserialize into typed properties.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only "AddressDetail" and "PropertyAddress" map to subtypes. Any other value, or no
            // marker at all, gives a plain Address.
            return mappingValue switch {
                "AddressDetail"  => new global::FenvaTo.RestClient.Models.AddressDetail(),
                "PropertyAddress"  => new global::FenvaTo.RestClient.Models.PropertyAddress(),
                _ => new global::FenvaTo.RestClient.Models.Address(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "role" and "id" are lowercase while the other keys are capitalised. The keys must
            // match the JSON names exactly.
            return new Dictionary<string, Action<IParseNode>> {
                {"AddressLine", n => { AddressLine = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Addressee", n => { Addressee = n.GetStringValue(); } },
                {"BldgRoom", n => { BldgRoom = n.GetObjectValue<global::FenvaTo.RestClient.Models.AddressBldgRoom>(global::FenvaTo.RestClient.Models.AddressBldgRoom.CreateFromDiscriminatorValue); } },
                {"City", n => { City = n.GetStringValue(); } },
                {"Country", n => { Country = n.GetObjectValue<global::FenvaTo.RestClient.Models.Country>(global::FenvaTo.RestClient.Models.Country.CreateFromDiscriminatorValue); } },
                {"County", n => { County = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"Number", n => { Number = n.GetObjectValue<global::FenvaTo.RestClient.Models.AddressStreetNumber>(global::FenvaTo.RestClient.Models.AddressStreetNumber.CreateFromDiscriminatorValue); } },
                {"PostalCode", n => { PostalCode = n.GetStringValue(); } },
                {"role", n => { Role = n.GetEnumValue<global::FenvaTo.RestClient.Models.Enum_AddressRole>(); } },
                {"StateProv", n => { StateProv = n.GetObjectValue<global::FenvaTo.RestClient.Models.StateProv>(global::FenvaTo.RestClient.Models.StateProv.CreateFromDiscriminatorValue); } },
                {"Street", n => { Street = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fails on a null writer before any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Addressee", Addressee);
            writer.WriteCollectionOfPrimitiveValues<string>("AddressLine", AddressLine);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AddressBldgRoom>("BldgRoom", BldgRoom);
            writer.WriteStringValue("City", City);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Country>("Country", Country);
            writer.WriteStringValue("County", County);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AddressStreetNumber>("Number", Number);
            writer.WriteStringValue("PostalCode", PostalCode);
            // Role is written under "role", the same key used when reading, so it round-trips.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.Enum_AddressRole>("role", Role);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.StateProv>("StateProv", StateProv);
            writer.WriteStringValue("Street", Street);
            // Writing "@type" lets a later read rebuild the same subtype.
            writer.WriteStringValue("@type", Type);
            // Retained unknown fields are written last.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
