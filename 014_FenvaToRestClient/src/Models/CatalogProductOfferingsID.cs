using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Base of a polymorphic family: the "@type" value decides whether a plain instance or a
    // CatalogProductOfferings is created.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsID : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Key that is unique only within a request and response context.  For example, a request to shop contains one journey.  The response contains the journey that was shopped and also 2 other journeys.  The id on each journey, including the shopped journey, will start at &quot;1&quot; and increment by one.</summary>
        public string? Id { get; set; }
        /// <summary>
        /// Optional structured identifier, separate from the request-scoped Id string.
        /// </summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsID"/> and sets the default values.
        /// </summary>
        public CatalogProductOfferingsID() {
            // Starts empty so unknown keys read during parsing have somewhere to go.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogProductOfferingsID CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The discriminator is looked up before any fields are read, because the concrete type
            // must exist before its deserializers run.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if(mappingValueNode != null) {
                var mappingValue = mappingValueNode.GetStringValue();
                // Matching is case sensitive and exact; "catalogProductOfferings" falls to the
                // default case.
                switch (mappingValue) {
                    case "CatalogProductOfferings":
                        return new global::FenvaTo.RestClient.Models.CatalogProductOfferings();
                    default:
                        // Unknown or null @type values still yield a usable base instance instead
                        // of failing.
                        return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsID();
                }
            }
            // A missing @type key gives the base type too.
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsID();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
