#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Data communicating or referring to a SimpleOffering
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UpsellOfferingID : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Unique identifier representing the complete schedule, class of service, fare family, fare, and cabin of a flight. Each offering has a unique catalogProductOfferingRef value.
        /// </summary>
        public string CatalogProductOfferingRef { get; set; }
        /// <summary>Returns TripExchange Merchandising Offerings associated with this product.
        /// </summary>
        public string Id { get; set; }
        /// <summary>Returns unique identifier of the product offering.
        /// </summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>TripExchange Merchandising Offering type. &amp;lt;/br&amp;gt;Possible values are :  UpsellOffering &amp;lt;/br&amp;gt; - Catalog or Existing Flight Based Upsell&amp;lt;/br&amp;gt; CustomFlightOffering &amp;lt;/br&amp;gt;- Custom flight to be used for Flow Control &amp;lt;/br&amp;gt;BasicOffering &amp;lt;/br&amp;gt;-  Generic object to reference products other than air. Not valid in packages.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.UpsellOfferingID"/> and sets the default values.
        /// </summary>
        public UpsellOfferingID()
        {
            // Shared by the subclass, which has no constructor of its own here.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UpsellOfferingID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.UpsellOfferingID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Reads "@type" before the object body is parsed so the right class can be created.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if(mappingValueNode != null) {
                var mappingValue = mappingValueNode.GetStringValue();
                // Only the exact string "UpsellOffering" maps to the subclass; any other value,
                // including other documented types, yields the base class.
                return mappingValue switch
                {
                    "UpsellOffering" => new global::FenvaTo.RestClient.Models.UpsellOffering(),
                    _ => new global::FenvaTo.RestClient.Models.UpsellOfferingID(),
                };
            }
            // With no "@type" key the base type is returned, and subclass fields then fall into
            // AdditionalData.
            return new global::FenvaTo.RestClient.Models.UpsellOfferingID();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "id" is lower-case while the other keys are Pascal-case; the service spelling must
            // be kept.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogProductOfferingRef", n => { CatalogProductOfferingRef = n.GetStringValue(); } },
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
            // The subclass calls this first, so these keys and AdditionalData precede its own
            // fields.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("CatalogProductOfferingRef", CatalogProductOfferingRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            // Extra keys are written here, before any subclass fields that follow.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
