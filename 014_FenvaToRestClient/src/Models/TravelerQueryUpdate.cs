using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerQueryUpdate : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The travelerUpdatedItem property
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.TravelerUpdatedItem>? TravelerUpdatedItem { get; set; }
        /// <summary>
        /// The type property
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.TravelerQueryUpdate"/> and sets the default values.
        /// </summary>
        public TravelerQueryUpdate() {
            // Starts AdditionalData empty so unknown keys in an update can be held and written
            // back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerQueryUpdate CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No "@type" check is made here, so this factory always returns TravelerQueryUpdate
            // whatever Type holds.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerQueryUpdate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each item is built by TravelerUpdatedItem.CreateFromDiscriminatorValue, so the
            // subtype choice is made per element and items in one list may differ in type.
            return new Dictionary<string, Action<IParseNode>> {
                {"TravelerUpdatedItem", n => { TravelerUpdatedItem = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerUpdatedItem>(global::FenvaTo.RestClient.Models.TravelerUpdatedItem.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The list is written before "@type" here, so "@type" is not the first key in this
            // object's output.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerUpdatedItem>("TravelerUpdatedItem", TravelerUpdatedItem);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
