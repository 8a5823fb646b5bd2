using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerUpdatableItem : IAdditionalDataHolder, IParsable {
        /// <summary>
        /// The addableInd property
        /// </summary>
        public bool? AddableInd { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The deletableInd property
        /// </summary>
        public bool? DeletableInd { get; set; }
        /// <summary>
        /// The Identifier property
        /// </summary>
        public string? Identifier { get; set; }
        /// <summary>
        /// The modifiableInd property
        /// </summary>
        public bool? ModifiableInd { get; set; }
        /// <summary>
        /// The type property
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.TravelerUpdatableItem"/> and sets the default values.
        /// </summary>
        public TravelerUpdatableItem() {
            // Subclasses share this dictionary through the base constructor, so their unknown keys
            // land here too.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerUpdatableItem CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node throws before the "@type" lookup is made.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // "@type" is read first because the subtype has to be chosen before any field can be
            // set.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // The match is exact and case sensitive; an absent, null or unrecognised "@type" gives
            // the base type, which has no field value property, so that content ends up only in
            // AdditionalData.
            return mappingValue switch {
                "TravelerUpdatableItemAddress" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemAddress(),
                "TravelerUpdatableItemBirthDate" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemBirthDate(),
                "TravelerUpdatableItemComments" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemComments(),
                "TravelerUpdatableItemCustomerLoyalty" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemCustomerLoyalty(),
                "TravelerUpdatableItemEmail" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemEmail(),
                "TravelerUpdatableItemGender" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemGender(),
                "TravelerUpdatableItemPersonName" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemPersonName(),
                "TravelerUpdatableItemTelephone" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemTelephone(),
                "TravelerUpdatableItemTravelDocument" => new global::FenvaTo.RestClient.Models.TravelerUpdatableItemTravelDocument(),
                _ => new global::FenvaTo.RestClient.Models.TravelerUpdatableItem(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"addableInd", n => { AddableInd = n.GetBoolValue(); } },
                {"deletableInd", n => { DeletableInd = n.GetBoolValue(); } },
                {"Identifier", n => { Identifier = n.GetStringValue(); } },
                {"modifiableInd", n => { ModifiableInd = n.GetBoolValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null flags are passed to the writer as they are; whether they are left out is the
            // writer's choice.
            writer.WriteBoolValue("addableInd", AddableInd);
            writer.WriteBoolValue("deletableInd", DeletableInd);
            writer.WriteStringValue("Identifier", Identifier);
            writer.WriteBoolValue("modifiableInd", ModifiableInd);
            // Subclasses call this first and then write their own field, so the subtype value
            // follows AdditionalData in the output.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
