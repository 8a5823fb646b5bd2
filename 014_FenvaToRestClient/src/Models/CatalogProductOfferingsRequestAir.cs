using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Request for catalog product offerings of air products
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsRequestAir : global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequest, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>The contentSourceList property</summary>
        public List<global::FenvaTo.RestClient.Models.ContentSourceEnum?>? ContentSourceList { get; set; }
        /// <summary>The maxNumberOfUpsellsToReturn property</summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>The offersPerPage property</summary>
        public int? OffersPerPage { get; set; }
        /// <summary>The PassengerCriteria property</summary>
        public List<global::FenvaTo.RestClient.Models.PassengerCriteria>? PassengerCriteria { get; set; }
        /// <summary>The SearchCriteriaFlight property</summary>
        public List<global::FenvaTo.RestClient.Models.SearchCriteriaFlight>? SearchCriteriaFlight { get; set; }
        /// <summary>The SearchModifiersAir property</summary>
        public global::FenvaTo.RestClient.Models.SearchModifiersAir? SearchModifiersAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir"/></returns>
        public static new global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "contentSourceList", n => { ContentSourceList = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.ContentSourceEnum>()?.AsList(); } },
                { "maxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                { "offersPerPage", n => { OffersPerPage = n.GetIntValue(); } },
                { "PassengerCriteria", n => { PassengerCriteria = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>(global::FenvaTo.RestClient.Models.PassengerCriteria.CreateFromDiscriminatorValue)?.AsList(); } },
                { "SearchCriteriaFlight", n => { SearchCriteriaFlight = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SearchCriteriaFlight>(global::FenvaTo.RestClient.Models.SearchCriteriaFlight.CreateFromDiscriminatorValue)?.AsList(); } },
                { "SearchModifiersAir", n => { SearchModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>(global::FenvaTo.RestClient.Models.SearchModifiersAir.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.ContentSourceEnum>("contentSourceList", ContentSourceList);
            writer.WriteIntValue("maxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteIntValue("offersPerPage", OffersPerPage);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>("PassengerCriteria", PassengerCriteria);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SearchCriteriaFlight>("SearchCriteriaFlight", SearchCriteriaFlight);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>("SearchModifiersAir", SearchModifiersAir);
        }
    }
}
