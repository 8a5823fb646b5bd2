using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Request body carrying a list of full PrimaryContact records; extra JSON properties are kept
    /// in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimaryContactListRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The PrimaryContact property</summary>
        public List<PrimaryContact> PrimaryContact { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PrimaryContactListRequest"/> and sets the default values.
        /// </summary>
        public PrimaryContactListRequest() {
            // Ensures AdditionalData is never null after construction, so serialization can write
            // it without a check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactListRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PrimaryContactListRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read here, so the instance is always of this exact type.
            return new global::FenvaTo.RestClient.Models.PrimaryContactListRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // A JSON null or absent "PrimaryContact" leaves the property null rather than an empty
            // list, because of the null-conditional AsList call.
            return new Dictionary<string, Action<IParseNode>> {
                {"PrimaryContact", n => { PrimaryContact = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PrimaryContact>(global::FenvaTo.RestClient.Models.PrimaryContact.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each element is written through its own Serialize, so subtype fields and the "@type"
            // value of each contact are kept.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PrimaryContact>("PrimaryContact", PrimaryContact);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
