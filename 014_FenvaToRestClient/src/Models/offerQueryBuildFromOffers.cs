#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    // Request model for pricing several trips together. It has only the list of trips and the type
    // tag, with none of the cabin, upsell or pricing options.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferQueryBuildFromOffers : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Represents an individual air trip as part of a reprice request.  Used in a default offer query to get discounted fares or in build-from-offers type where customers would like to see a collective price for in multiple flight itineraries.</summary>
        public List<RepriceOffers> RepriceOffers { get; set; }
        /// <summary>The Type.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new OfferQueryBuildFromOffers and sets the default values.
        /// </summary>
        public OfferQueryBuildFromOffers()
        {
            // Unknown JSON members are kept here and written back out on serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="OfferQueryBuildFromOffers"/></returns>
        public static OfferQueryBuildFromOffers CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Checks for null only, because there is no subtype to choose from.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferQueryBuildFromOffers();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // When "RepriceOffers" is absent, the list stays null rather than becoming empty. A
            // missing member and an empty array therefore stay distinct.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "RepriceOffers", n => { RepriceOffers = n.GetCollectionOfObjectValues<RepriceOffers>(global::FenvaTo.RestClient.Models.RepriceOffers.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The list is passed as it stands. Whether a null or empty list appears in the output
            // depends on the writer, not on this model.
            writer.WriteCollectionOfObjectValues<RepriceOffers>("RepriceOffers", RepriceOffers);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
