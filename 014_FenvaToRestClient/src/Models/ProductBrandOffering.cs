using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
#nullable enable
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class ProductBrandOffering : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the AdditionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the adID property value. The adID property</summary>
        [Obsolete("")]
        public string? AdID { get; set; }
        /// <summary>Gets or sets the BestCombinablePrice property value. The BestCombinablePrice property</summary>
        public global::FenvaTo.RestClient.Models.BestCombinablePriceDetail? BestCombinablePrice { get; set; }
        /// <summary>Gets or sets the bestMatchInd property value. The bestMatchInd property</summary>
        public bool? BestMatchInd { get; set; }
        /// <summary>Gets or sets the Brand property value. The Brand property</summary>
        public global::FenvaTo.RestClient.Models.BrandID? Brand { get; set; }
        /// <summary>Gets or sets the BrandStatus property value. The BrandStatus property</summary>
        public global::FenvaTo.RestClient.Models.BrandStatusEnum? BrandStatus { get; set; }
        /// <summary>Gets or sets the CO2EmissionsData property value. The CO2EmissionsData property</summary>
        public global::FenvaTo.RestClient.Models.CO2EmissionsData? CO2EmissionsData { get; set; }
        /// <summary>Gets or sets the CombinabilityCode property value. The CombinabilityCode property</summary>
        public List<string>? CombinabilityCode { get; set; }
        /// <summary>Gets or sets the ContentSource property value. The ContentSource property</summary>
        public global::FenvaTo.RestClient.Models.ContentSourceEnum? ContentSource { get; set; }
        /// <summary>Gets or sets the Desirability property value. The Desirability property</summary>
        public float? Desirability { get; set; }
        /// <summary>Gets or sets the Identifier property value. The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>Gets or sets the MatchedAttributes property value. The MatchedAttributes property</summary>
        public int? MatchedAttributes { get; set; }
        /// <summary>Gets or sets the Price property value. The Price property</summary>
        public global::FenvaTo.RestClient.Models.PriceDetail? Price { get; set; }
        /// <summary>Gets or sets the Product property value. The Product property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductID>? Product { get; set; }
        /// <summary>Gets or sets the sponsoredOfferingPositionNumber property value. The sponsoredOfferingPositionNumber property</summary>
        [Obsolete("")]
        public int? SponsoredOfferingPositionNumber { get; set; }
        /// <summary>Gets or sets the TermsAndConditions property value. The TermsAndConditions property</summary>
        public global::FenvaTo.RestClient.Models.TermsAndConditionsID? TermsAndConditions { get; set; }
        /// <summary>Gets or sets the type property value. The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.ProductBrandOffering"/> and sets the default values.
        /// </summary>
        public ProductBrandOffering()
        {
            // Starts as an empty dictionary, so unknown JSON fields have somewhere to go during
            // reading and can be written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ProductBrandOffering"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ProductBrandOffering CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Reading "@type" is left to the field table, and the factory never branches on it. A
            // subclass of this model would therefore not be produced by this factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ProductBrandOffering();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Each key is the exact JSON member name. A field whose name is not listed is not
            // bound to a property and ends up in AdditionalData. "@type" feeds Type, so renaming
            // either side breaks the round trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "adID", n => { AdID = n.GetStringValue(); } },
                { "BestCombinablePrice", n => { BestCombinablePrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.BestCombinablePriceDetail>(global::FenvaTo.RestClient.Models.BestCombinablePriceDetail.CreateFromDiscriminatorValue); } },
                { "bestMatchInd", n => { BestMatchInd = n.GetBoolValue(); } },
                { "Brand", n => { Brand = n.GetObjectValue<global::FenvaTo.RestClient.Models.BrandID>(global::FenvaTo.RestClient.Models.BrandID.CreateFromDiscriminatorValue); } },
                { "BrandStatus", n => { BrandStatus = n.GetEnumValue<global::FenvaTo.RestClient.Models.BrandStatusEnum>(); } },
                { "CO2EmissionsData", n => { CO2EmissionsData = n.GetObjectValue<global::FenvaTo.RestClient.Models.CO2EmissionsData>(global::FenvaTo.RestClient.Models.CO2EmissionsData.CreateFromDiscriminatorValue); } },
                { "CombinabilityCode", n => { CombinabilityCode = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "ContentSource", n => { ContentSource = n.GetEnumValue<global::FenvaTo.RestClient.Models.ContentSourceEnum>(); } },
                { "Desirability", n => { Desirability = n.GetFloatValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                { "MatchedAttributes", n => { MatchedAttributes = n.GetIntValue(); } },
                { "Price", n => { Price = n.GetObjectValue<global::FenvaTo.RestClient.Models.PriceDetail>(global::FenvaTo.RestClient.Models.PriceDetail.CreateFromDiscriminatorValue); } },
                { "Product", n => { Product = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductID>(global::FenvaTo.RestClient.Models.ProductID.CreateFromDiscriminatorValue)?.AsList(); } },
                { "sponsoredOfferingPositionNumber", n => { SponsoredOfferingPositionNumber = n.GetIntValue(); } },
                { "TermsAndConditions", n => { TermsAndConditions = n.GetObjectValue<global::FenvaTo.RestClient.Models.TermsAndConditionsID>(global::FenvaTo.RestClient.Models.TermsAndConditionsID.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fields are written in the same set as they are read, so an object read and then
            // written keeps every mapped value.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("adID", AdID);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BestCombinablePriceDetail>("BestCombinablePrice", BestCombinablePrice);
            writer.WriteBoolValue("bestMatchInd", BestMatchInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BrandID>("Brand", Brand);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.BrandStatusEnum>("BrandStatus", BrandStatus);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CO2EmissionsData>("CO2EmissionsData", CO2EmissionsData);
            writer.WriteCollectionOfPrimitiveValues<string>("CombinabilityCode", CombinabilityCode);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ContentSourceEnum>("ContentSource", ContentSource);
            writer.WriteFloatValue("Desirability", Desirability);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteIntValue("MatchedAttributes", MatchedAttributes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PriceDetail>("Price", Price);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductID>("Product", Product);
            // The obsolete fields are still written, so setting them still sends them.
            writer.WriteIntValue("sponsoredOfferingPositionNumber", SponsoredOfferingPositionNumber);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TermsAndConditionsID>("TermsAndConditions", TermsAndConditions);
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written last, after all mapped ones. A key in AdditionalData that
            // matches a mapped name would produce that member twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
