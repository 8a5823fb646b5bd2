using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerUpdatableItemBirthDate : TravelerUpdatableItem, IParsable {
        /// <summary>
        /// The birthDateUpdatable property
        /// </summary>
        public Date? BirthDateUpdatable { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TravelerUpdatableItemBirthDate CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns this subtype; the choice has already been made by the base factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerUpdatableItemBirthDate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"BirthDateUpdatable", n => { BirthDateUpdatable = n.GetDateValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The inherited fields go out first, then the date under "BirthDateUpdatable".
            base.Serialize(writer);
            writer.WriteDateValue("BirthDateUpdatable", BirthDateUpdatable);
        }
    }
}
#pragma warning restore CS0618
