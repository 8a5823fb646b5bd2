using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>Best combinable price between a fare and all ancillaries that can be sold with it</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BestCombinablePrice : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Fare amount without fees and taxes</summary>
        public float? Base { get; set; }
        /// <summary>CurrencyCode</summary>
        public CurrencyCode CurrencyCode { get; set; }
        /// <summary>id</summary>
        public string Id { get; set; }
        /// <summary>Total fees</summary>
        public float? TotalFees { get; set; }
        /// <summary>Total price</summary>
        public float? TotalPrice { get; set; }
        /// <summary>Total taxes</summary>
        public float? TotalTaxes { get; set; }
        /// <summary>@type</summary>
        public string Type { get; set; }
        /// <summary>VendorCurrencyTotal</summary>
        public VendorCurrencyTotal VendorCurrencyTotal { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="BestCombinablePrice"/> and sets the default values.
        /// </summary>
        public BestCombinablePrice()
        {
            // Keeps unknown price members, for example fields a newer service adds, so that
            // re-serializing does not drop them.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>
        /// A <see cref="BestCombinablePrice"/>
        /// </returns>
        public static global::FenvaTo.RestClient.Models.BestCombinablePrice CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // "@type" decides between the summary form and the detail form that carries a
            // breakdown.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact string "BestCombinablePriceDetail" gives the subclass. Any other
            // value, or no value, gives this base class, and a PriceBreakdown array in that
            // payload is then kept only in AdditionalData.
            switch (mappingValue)
            {
                case "BestCombinablePriceDetail":
                    return new global::FenvaTo.RestClient.Models.BestCombinablePriceDetail();
            }
            return new global::FenvaTo.RestClient.Models.BestCombinablePrice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>
        /// A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;
        /// </returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Base", n => { Base = n.GetFloatValue(); } },
                { "CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "TotalFees", n => { TotalFees = n.GetFloatValue(); } },
                { "TotalPrice", n => { TotalPrice = n.GetFloatValue(); } },
                { "TotalTaxes", n => { TotalTaxes = n.GetFloatValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "VendorCurrencyTotal", n => { VendorCurrencyTotal = n.GetObjectValue<global::FenvaTo.RestClient.Models.VendorCurrencyTotal>(global::FenvaTo.RestClient.Models.VendorCurrencyTotal.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each amount is written independently. A null total is passed on as null, and the
            // model never derives it from the parts.
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteStringValue("id", Id);
            writer.WriteFloatValue("TotalFees", TotalFees);
            writer.WriteFloatValue("TotalPrice", TotalPrice);
            writer.WriteFloatValue("TotalTaxes", TotalTaxes);
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VendorCurrencyTotal>("VendorCurrencyTotal", VendorCurrencyTotal);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
