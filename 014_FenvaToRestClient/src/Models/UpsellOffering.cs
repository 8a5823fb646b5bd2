#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UpsellOffering : UpsellOfferingID, IParsable 
    {
        /// <summary>Code of the city, airport, or geographical place which is the arrival destination.
        /// </summary>
        public string Arrival { get; set; }
        /// <summary>
        /// Brand references read through BrandID's factory; null when the key is absent.
        /// </summary>
        public List<BrandID> Brand { get; set; }
        /// <summary>Code of the city, airport, geographical, or other place which is the departure point.
        /// </summary>
        public string Departure { get; set; }
        /// <summary>List of id references to the base Product Brand Options Info elements based on different traveler types.
        /// </summary>
        public List<ProductBrandOptions> ProductBrandOptions { get; set; }
        /// <summary>Identifier Ids for the products on which the offer is based. Possible prefixes are: flight_, hotel_, or other product type prefix
        /// </summary>
        public List<string> ProductRefs { get; set; }
        /// <summary>Sequence used in combination with GenerateOfferRequest's DisplaySequences to identify which products are in the same Traveler Path.
        /// </summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UpsellOffering"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.UpsellOffering CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Hides the base factory; the base factory already returns this type when "@type" is
            // "UpsellOffering".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.UpsellOffering();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Extends the base map, so the id, Identifier and "@type" keys still parse; redefining
            // one of them here would throw on duplicate add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Arrival", n => { Arrival = n.GetStringValue(); } },
                {"Brand", n => { Brand = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BrandID>(global::FenvaTo.RestClient.Models.BrandID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Departure", n => { Departure = n.GetStringValue(); } },
                {"ProductBrandOptions", n => { ProductBrandOptions = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductBrandOptions>(global::FenvaTo.RestClient.Models.ProductBrandOptions.CreateFromDiscriminatorValue)?.AsList(); } },
                {"productRefs", n => { ProductRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"sequence", n => { Sequence = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base keys, including its AdditionalData, are written before this type's keys.
            base.Serialize(writer);
            writer.WriteStringValue("Arrival", Arrival);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BrandID>("Brand", Brand);
            writer.WriteStringValue("Departure", Departure);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductBrandOptions>("ProductBrandOptions", ProductBrandOptions);
            writer.WriteCollectionOfPrimitiveValues<string>("productRefs", ProductRefs);
            // Null Sequence is omitted rather than written as zero.
            writer.WriteIntValue("sequence", Sequence);
        }
    }
}
#pragma warning restore CS0618
