#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Rate code details tied to one product through ProductRef, along with any extra accommodation
    /// charges.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductRateCodeInfo : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Representing charges for guest accommodation</summary>
        public List<ExtraAccommodation>? ExtraAccommodation { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Reference to a Product element information.</summary>
        public string? ProductRef { get; set; }
        /// <summary>Gets or sets the RateCodeInfo that belongs to this product.</summary>
        public RateCodeInfo? RateCodeInfo { get; set; }
        /// <summary>Reference to JsonAir schema which has the definition of product</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new productRateCodeInfo and sets the default values.
        /// </summary>
        public ProductRateCodeInfo()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ProductRateCodeInfo"/></returns>
        public static ProductRateCodeInfo CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // There are no subtypes here. "@type" is copied into Type for the round trip only.
            return new ProductRateCodeInfo();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ExtraAccommodation", n => { ExtraAccommodation = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ExtraAccommodation>(global::FenvaTo.RestClient.Models.ExtraAccommodation.CreateFromDiscriminatorValue)?.AsList(); } },
                {"ProductRef", n => { ProductRef = n.GetStringValue(); } },
                {"RateCodeInfo", n => { RateCodeInfo = n.GetObjectValue<global::FenvaTo.RestClient.Models.RateCodeInfo>(global::FenvaTo.RestClient.Models.RateCodeInfo.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ExtraAccommodation>("ExtraAccommodation", ExtraAccommodation);
            writer.WriteStringValue("ProductRef", ProductRef);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RateCodeInfo>("RateCodeInfo", RateCodeInfo);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
