using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Request body for asking changed flight offers on an existing reservation. Every property is
    /// nullable, so an unset value stays unset rather than taking a default, and JSON keys outside
    /// the listed ones are kept in AdditionalData so they survive a read and write.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsAirChangeRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Rs Model: Mimics Radix Integer (has special meaning for minOccurs), Response Row Min=1 (Type&lt;type,min,max&gt;=1), Auto-generated when Type Integer, Min is non-zero</summary>
        public int? CatalogOfferingsPerPage { get; set; }
        /// <summary>Reservation customization options, such as query type, which products to include, etc.</summary>
        public CustomResponseModifiersAir? CustomResponseModifiersAir { get; set; }
        /// <summary>To set the axis.core.response.detailViewOn property.</summary>
        public bool? DetailViewInd { get; set; }
        /// <summary>Collection of Request Criteria for Booking air flights. Each slice in the collection corresponds to a travelers request.  Each Traveler represents the number of passengers in each passenger category, such as 2 Adults and 2 Children.</summary>
        public List<PassengerCriteria>? PassengerCriteria { get; set; }
        /// <summary>Optional Request object for forcing branded fares in the catalog offerings response. </summary>
        public PricingModifiersAirChange? PricingModifiersAirChange { get; set; }
        /// <summary>If true, API will mimic the UAPI Branded Fares response for catalog offerings, and inject the FareFamilyInfoGDS in CatalogOffering.Experience for each flight.</summary>
        public bool? ReturnBrandedFaresInd { get; set; }
        /// <summary>Optional container for specifying unique identification values</summary>
        public SearchControlConsoleChannelID? SearchControlConsoleChannelID { get; set; }
        /// <summary>Collection for Flight Air requests that futurebookingshop supports.   Types Supported - Air Search,  Air Shopping,  Air Cost Projections,  Bundling, Non Air, Pre-Ticketed, Retrieving and Storing PNR&apos;s.</summary>
        public List<SearchCriteriaFlight>? SearchCriteriaFlight { get; set; }
        /// <summary>Optional request object for setting changefee fees in post ticketing itineraries.   To prevent multiple Travelers from being returned this object is required to be set for post ticketing itineraries.</summary>
        public SearchModifiersAir? SearchModifiersAir { get; set; }
        /// <summary>type</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Read from and written to the JSON key "upsellInd"; null means the flag was not supplied.
        /// </summary>
        public bool? UpsellInd { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingsAirChangeRequest"/> and sets the default values.
        /// </summary>
        public CatalogOfferingsAirChangeRequest() 
        {
            // Starting with an empty dictionary lets deserialization add unknown keys and lets
            // Serialize write them without a null check.
            this.AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node has no discriminator to read, so it fails at once rather than silently
            // building a base instance.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The "@type" child decides the concrete class; if it is missing or not a string,
            // mappingValue is null and falls through to the base type.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only the exact string "CatalogOfferingsAirChangeRequestReservation" yields the
            // subclass; any other value, including a different letter case, produces the base
            // request, so subclass fields would then be ignored.
            return mappingValue switch
            {
                "CatalogOfferingsAirChangeRequestReservation" => new global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequestReservation(),
                _ => new global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequest(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the exact JSON property names and are case-sensitive in mixed style, for
            // example "catalogOfferingsPerPage" against "CustomResponseModifiersAir". Renaming a
            // key breaks the round trip with the service. A new dictionary is built on every call
            // so that subclasses can copy and extend it.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"catalogOfferingsPerPage", n => { CatalogOfferingsPerPage = n.GetIntValue(); } },
                {"CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                {"detailViewInd", n => { DetailViewInd = n.GetBoolValue(); } },
                {"PassengerCriteria", n => { PassengerCriteria = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>(global::FenvaTo.RestClient.Models.PassengerCriteria.CreateFromDiscriminatorValue)?.AsList(); } },
                {"PricingModifiersAirChange", n => { PricingModifiersAirChange = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAirChange>(global::FenvaTo.RestClient.Models.PricingModifiersAirChange.CreateFromDiscriminatorValue); } },
                {"returnBrandedFaresInd", n => { ReturnBrandedFaresInd = n.GetBoolValue(); } },
                {"SearchControlConsoleChannelID", n => { SearchControlConsoleChannelID = n.GetObjectValue<global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID>(global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID.CreateFromDiscriminatorValue); } },
                {"SearchCriteriaFlight", n => { SearchCriteriaFlight = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SearchCriteriaFlight>(global::FenvaTo.RestClient.Models.SearchCriteriaFlight.CreateFromDiscriminatorValue)?.AsList(); } },
                {"SearchModifiersAir", n => { SearchModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>(global::FenvaTo.RestClient.Models.SearchModifiersAir.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"upsellInd", n => { UpsellInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // The writer must not be null; nothing is written before this check passes.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("catalogOfferingsPerPage", CatalogOfferingsPerPage);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteBoolValue("detailViewInd", DetailViewInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>("PassengerCriteria", PassengerCriteria);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAirChange>("PricingModifiersAirChange", PricingModifiersAirChange);
            writer.WriteBoolValue("returnBrandedFaresInd", ReturnBrandedFaresInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID>("SearchControlConsoleChannelID", SearchControlConsoleChannelID);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SearchCriteriaFlight>("SearchCriteriaFlight", SearchCriteriaFlight);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>("SearchModifiersAir", SearchModifiersAir);
            // The discriminator is written from Type, not from the runtime class, so a subclass
            // instance whose Type is unset carries no "@type" and will be read back as the base
            // request.
            writer.WriteStringValue("@type", Type);
            writer.WriteBoolValue("upsellInd", UpsellInd);
            // Unknown keys captured when reading are written last, after the known properties.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
