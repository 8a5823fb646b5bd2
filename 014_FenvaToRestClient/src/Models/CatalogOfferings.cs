using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>A class that defines a catalog offering</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CatalogOfferings : global::FenvaTo.RestClient.Models.CatalogOfferingsID, IParsable 
    {
        /// <summary>A list of Catalog Offering Ancillary objects containing pricing, identifiers, etc</summary>
        public List<global::FenvaTo.RestClient.Models.AncillaryOfferingID> AncillaryOffering { get; set; }
        /// <summary>A list of Catalog Offering objects containing pricing, identifiers, etc</summary>
        public List<global::FenvaTo.RestClient.Models.CatalogOffering> CatalogOffering { get; set; }
        /// <summary>Indicates the number of CatalogOfferings per page as determined by the request</summary>
        public int? CatalogOfferingPerPage { get; set; }
        /// <summary>Indicates the number of pages of data available to be returned</summary>
        public int? NumberOfPages { get; set; }
        /// <summary>Total number of Offerings in the response</summary>
        public int? TotalCatalogOffering { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CatalogOfferings CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node throws before @type is inspected.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Two traveler subtypes are chosen by exact @type match. Any other value, including a
            // missing @type, builds a plain CatalogOfferings.
            return mappingValue switch
            {
                "CatalogOfferingsTraveler" => new global::FenvaTo.RestClient.Models.CatalogOfferingsTraveler(),
                "CatalogOfferingsTravelerFlight" => new global::FenvaTo.RestClient.Models.CatalogOfferingsTravelerFlight(),
                _ => new global::FenvaTo.RestClient.Models.CatalogOfferings(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The CatalogOfferingsID deserializers are copied and then extended. The paging keys
            // start with a lowercase letter while the list keys are capitalised, matching the wire
            // names.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "AncillaryOffering", n => { AncillaryOffering = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AncillaryOfferingID>(global::FenvaTo.RestClient.Models.AncillaryOfferingID.CreateFromDiscriminatorValue)?.AsList(); } },
                { "CatalogOffering", n => { CatalogOffering = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogOffering>(global::FenvaTo.RestClient.Models.CatalogOffering.CreateFromDiscriminatorValue)?.AsList(); } },
                { "catalogOfferingPerPage", n => { CatalogOfferingPerPage = n.GetIntValue(); } },
                { "numberOfPages", n => { NumberOfPages = n.GetIntValue(); } },
                { "totalCatalogOffering", n => { TotalCatalogOffering = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first, then the lists, then the three paging counts.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AncillaryOfferingID>("AncillaryOffering", AncillaryOffering);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogOffering>("CatalogOffering", CatalogOffering);
            writer.WriteIntValue("catalogOfferingPerPage", CatalogOfferingPerPage);
            writer.WriteIntValue("numberOfPages", NumberOfPages);
            writer.WriteIntValue("totalCatalogOffering", TotalCatalogOffering);
        }
    }
}
