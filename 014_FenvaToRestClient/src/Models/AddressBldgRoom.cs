using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Building, room or unit value with a flag. The property keeps the JSON spelling "buldingInd"
    // as it stands.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AddressBldgRoom : IAdditionalDataHolder, IParsable {
        #pragma warning restore CS1591
        #nullable enable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        #nullable restore
        /// <summary>The buldingInd property</summary>
        public bool? BuldingInd { get; set; }
        /// <summary>The value property</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AddressBldgRoom"/> and sets the default values.
        /// </summary>
        public AddressBldgRoom() {
            // Starts empty to keep keys the table below does not name.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AddressBldgRoom CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read. This always builds this class.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AddressBldgRoom();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The key must stay "buldingInd" to match the JSON. Changing the spelling would move
            // the flag into AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"buldingInd", n => { BuldingInd = n.GetBoolValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Rejects a null writer before any output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null flag is passed to the writer as null, not as false.
            writer.WriteBoolValue("buldingInd", BuldingInd);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
