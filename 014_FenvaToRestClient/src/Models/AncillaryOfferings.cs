using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Base of the ancillary offering request family; "@type" picks one of five build-from
    // variants.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryOfferings : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The includeUnsellableAncillariesInd property</summary>
        public bool? IncludeUnsellableAncillariesInd { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AncillaryOfferings"/> and sets the default values.
        /// </summary>
        public AncillaryOfferings()
        {
            // Unknown keys are kept so subtype fields survive when the base class is used.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AncillaryOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AncillaryOfferings CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The variant must be chosen before fields are read, since each subclass adds its own
            // keys.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                // Matching is exact; a misspelled or new variant name gives a plain
                // AncillaryOfferings with its own fields left in additional data.
                return mappingValue switch
                {
                    "AncillaryOfferingsBuildFromCatalogOfferings" => new global::FenvaTo.RestClient.Models.AncillaryOfferingsBuildFromCatalogOfferings(),
                    "AncillaryOfferingsBuildFromCatalogProductOfferings" => new global::FenvaTo.RestClient.Models.AncillaryOfferingsBuildFromCatalogProductOfferings(),
                    "AncillaryOfferingsBuildFromOffer" => new global::FenvaTo.RestClient.Models.AncillaryOfferingsBuildFromOffer(),
                    "AncillaryOfferingsBuildFromOfferList" => new global::FenvaTo.RestClient.Models.AncillaryOfferingsBuildFromOfferList(),
                    "AncillaryOfferingsBuildFromReservationWorkbench" => new global::FenvaTo.RestClient.Models.AncillaryOfferingsBuildFromReservationWorkbench(),
                    _ => new global::FenvaTo.RestClient.Models.AncillaryOfferings(),
                };
            }
            // With no "@type" key the base class is built.
            return new global::FenvaTo.RestClient.Models.AncillaryOfferings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "includeUnsellableAncillariesInd", n => { IncludeUnsellableAncillariesInd = n.GetBoolValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("includeUnsellableAncillariesInd", IncludeUnsellableAncillariesInd);
            // Type is written from the property; leaving it unset on a subclass instance drops the
            // marker.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
