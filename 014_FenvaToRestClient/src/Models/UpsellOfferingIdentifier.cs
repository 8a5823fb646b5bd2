#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UpsellOfferingIdentifier : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Unique identifier representing the complete schedule, class of service, fare family, fare, and cabin of a flight. Each offering has a unique catalogProductOfferingRef value.
        /// </summary>
        public string CatalogProductOfferingRef { get; set; }
        /// <summary>Unique id of the offering.
        /// </summary>
        public string Id { get; set; }
        /// <summary>Returns unique identifier of the product offering.
        /// </summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.UpsellOfferingIdentifier"/> and sets the default values.
        /// </summary>
        public UpsellOfferingIdentifier()
        {
            // Starts empty so unmapped keys, including any "@type", are kept and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UpsellOfferingIdentifier"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.UpsellOfferingIdentifier CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No "@type" dispatch here, unlike UpsellOfferingID; a plain instance is always
            // returned.
            return new global::FenvaTo.RestClient.Models.UpsellOfferingIdentifier();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Same keys as UpsellOfferingID minus "@type"; an "@type" in the input goes into
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogProductOfferingRef", n => { CatalogProductOfferingRef = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("CatalogProductOfferingRef", CatalogProductOfferingRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // Extra data written after the three known keys; a key present in both is written
            // twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
