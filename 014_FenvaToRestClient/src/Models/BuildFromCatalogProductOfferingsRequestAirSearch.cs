using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Allows for Air Search specific attribute modifiers to be populated in a request to the BuildFromCatalogProductOfferings Service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromCatalogProductOfferingsRequestAirSearch : global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAir, IParsable 
    {
        /// <summary>Provides search specific modifications to the services Find* responses.</summary>
        public global::FenvaTo.RestClient.Models.SearchModifiersAir? SearchModifiersAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogProductOfferingsRequestAirSearch"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAirSearch CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always creates the search class, the deepest level of this hierarchy.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAirSearch();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map already holds the Air and root entries, so this layer only adds the
            // search member.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "SearchModifiersAir", n => { SearchModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>(global::FenvaTo.RestClient.Models.SearchModifiersAir.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Writes the root and Air members first, then the search member last.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>("SearchModifiersAir", SearchModifiersAir);
        }
    }
}
