using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsID : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Single search request object identifier.  id must be set if the type identifier is set. A value of -1 applies to the entire collection of requests to be processed by the Web Service.</summary>
        public string? Id { get; set; }
        /// <summary>Optional descriptive information for the object.   Objects can be uniquely identified here at the node level if needed.</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>type</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingsID"/> and sets the default values.
        /// </summary>
        public CatalogOfferingsID() 
        {
            // Empty dictionary, so unknown keys can be collected.
            this.AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingsID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected before any child lookup.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" gives null and falls through to the base identifier.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only "CatalogOfferings", "CatalogOfferingsTraveler" and
            // "CatalogOfferingsTravelerFlight" map to subclasses; any other or differently cased
            // value yields the plain base type.
            return mappingValue switch
            {
                "CatalogOfferings" => new global::FenvaTo.RestClient.Models.CatalogOfferings(),
                "CatalogOfferingsTraveler" => new global::FenvaTo.RestClient.Models.CatalogOfferingsTraveler(),
                "CatalogOfferingsTravelerFlight" => new global::FenvaTo.RestClient.Models.CatalogOfferingsTravelerFlight(),
                _ => new global::FenvaTo.RestClient.Models.CatalogOfferingsID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "id" is lower case while "Identifier" is capitalised; both must match the wire names
            // exactly.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // Type must be set to the subclass name for a reader to rebuild the same subclass from
            // this output.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
