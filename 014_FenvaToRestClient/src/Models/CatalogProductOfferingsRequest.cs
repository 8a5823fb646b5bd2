using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Base of a polymorphic request family; "@type" picks the air subtype.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsRequest : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Optional search control settings; null leaves them out.
        /// </summary>
        public global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID? SearchControlConsoleChannelID { get; set; }
        /// <summary>
        /// Set this to "CatalogProductOfferingsRequestAir" when writing an air request, so a reader
        /// can pick the subtype again.
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsRequest"/> and sets the default values.
        /// </summary>
        public CatalogProductOfferingsRequest() {
            // Starts empty so keys this model does not know are kept for a later write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The discriminator is read first, because the concrete type must exist before fields
            // are filled.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if(mappingValueNode != null) {
                var mappingValue = mappingValueNode.GetStringValue();
                // Exact, case sensitive match; any other value gives the base type.
                switch (mappingValue) {
                    case "CatalogProductOfferingsRequestAir":
                        return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir();
                    default:
                        return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequest();
                }
            }
            // With no @type key at all, the base type is returned as well.
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"SearchControlConsoleChannelID", n => { SearchControlConsoleChannelID = n.GetObjectValue<global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID>(global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID>("SearchControlConsoleChannelID", SearchControlConsoleChannelID);
            // Type is written as set; it is not derived from the runtime class.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
