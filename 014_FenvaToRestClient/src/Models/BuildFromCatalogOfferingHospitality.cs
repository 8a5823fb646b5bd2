using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Request model for booking a hotel stay from a catalog offering. It still carries the
    // room-based fields that are marked obsolete.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class BuildFromCatalogOfferingHospitality : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The CatalogOfferingIdentifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? CatalogOfferingIdentifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>The NumberOfRooms property</summary>
        [Obsolete("This property is deprecated, use NumberOfUnits instead")]
        public int? NumberOfRooms { get; set; }
#nullable restore
#nullable enable
        /// <summary>The RoomPerTravelerInd property</summary>
        [Obsolete("This property is deprecated, use UnitPerTravelerInd instead")]
        public bool? RoomPerTravelerInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>The SpecialInstruction property</summary>
        public string? SpecialInstruction { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogOfferingHospitality"/> and sets the default values.
        /// </summary>
        public BuildFromCatalogOfferingHospitality()
        {
            // AdditionalData is set to an empty dictionary so unknown fields, which may include
            // the newer unit-based ones, are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogOfferingHospitality"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingHospitality CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No subtype switch exists, so "@type" does not affect the parsed class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingHospitality();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the obsolete room keys are mapped. Any NumberOfUnits or UnitPerTravelerInd in
            // the payload goes to AdditionalData, not to a typed property.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogOfferingIdentifier", n => { CatalogOfferingIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"NumberOfRooms", n => { NumberOfRooms = n.GetIntValue(); } },
                {"RoomPerTravelerInd", n => { RoomPerTravelerInd = n.GetBoolValue(); } },
                {"SpecialInstruction", n => { SpecialInstruction = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("CatalogOfferingIdentifier", CatalogOfferingIdentifier);
            // The obsolete properties are still serialized, and reading or writing them triggers
            // the Obsolete compiler warnings.
            writer.WriteIntValue("NumberOfRooms", NumberOfRooms);
            writer.WriteBoolValue("RoomPerTravelerInd", RoomPerTravelerInd);
            writer.WriteStringValue("SpecialInstruction", SpecialInstruction);
            writer.WriteStringValue("@type", Type);
            // Unit-based fields held in AdditionalData are written back here with their original
            // keys.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
