using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    // Base of the reference lists. "@type" selects the concrete list, and unmapped members are
    // kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceList : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>
        /// The identity of the collection being extended
        /// 
        /// </summary>
        public string? Id { get; set; }
#nullable restore
#nullable enable
        /// <summary>
        /// The discriminator that will identify the ReferenceList object and the type of object being extended
        /// 
        /// </summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReferenceList"/> and sets the default values.
        /// </summary>
        public ReferenceList() {
            // AdditionalData is never null after construction.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceList"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReferenceList CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Maps each reference list name to its class. An unknown or missing "@type" gives a
            // bare ReferenceList that keeps only id and Type, and any list-specific members fall
            // into AdditionalData.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "ReferenceListAmenity" => new global::FenvaTo.RestClient.Models.ReferenceListAmenity(),
                "ReferenceListBrand" => new global::FenvaTo.RestClient.Models.ReferenceListBrand(),
                "ReferenceListExchangedPrice" => new global::FenvaTo.RestClient.Models.ReferenceListExchangedPrice(),
                "ReferenceListFlight" => new global::FenvaTo.RestClient.Models.ReferenceListFlight(),
                "ReferenceListOffer" => new global::FenvaTo.RestClient.Models.ReferenceListOffer(),
                "ReferenceListProduct" => new global::FenvaTo.RestClient.Models.ReferenceListProduct(),
                "ReferenceListSeatingChart" => new global::FenvaTo.RestClient.Models.ReferenceListSeatingChart(),
                "ReferenceListTermsAndConditions" => new global::FenvaTo.RestClient.Models.ReferenceListTermsAndConditions(),
                "ReferenceListTraveler" => new global::FenvaTo.RestClient.Models.ReferenceListTraveler(),
                _ => new global::FenvaTo.RestClient.Models.ReferenceList(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "@type" is stored in Type as well as being used to choose the class. When written
            // back, Type, not the runtime class, decides the discriminator.
            return new Dictionary<string, Action<IParseNode>> {
                {"id", n => { Id = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Id and Type are written before additional data. Subclasses append their own lists
            // after these.
            writer.WriteStringValue("id", Id);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
