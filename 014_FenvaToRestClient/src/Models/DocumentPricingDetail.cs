using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    // Pricing breakdown for one document, read from and written to JSON keys in camelCase. Amounts
    // are nullable floats, so an absent key stays null rather than zero. Keys not listed in the
    // deserializers are kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DocumentPricingDetail : IAdditionalDataHolder, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Document detailed base fare amount</summary>
        public float? Base { get; set; }
        /// <summary>Document detailed commission amount (if varies from the percent)</summary>
        public float? CommissionAmount { get; set; }
        /// <summary>Document detailed commission percent (if varies from the amount)</summary>
        public float? CommissionPercent { get; set; }
        /// <summary>Gets or sets a currency code.</summary>
        public CurrencyCode? CurrencyCode { get; set; }
        /// <summary>Contains fare calculation data</summary>
        public FareCalculation? FareCalculation { get; set; }
        /// <summary>Document detailed fees break down</summary>
        public List<Fee>? FeeBreakdown { get; set; }
        /// <summary>Gets or sets a filed base amount.</summary>
        public CurrencyAmount? FiledBaseAmount { get; set; }
        /// <summary>Contains segments referencing applied taxes.</summary>
        public List<Taxes>? PaidTaxBreakdown { get; set; }
        /// <summary>Document detailed fare restrictions</summary>
        public List<string>? Restrictions { get; set; }
        /// <summary>Contains segments referencing applied taxes.</summary>
        public List<Taxes>? TaxBreakdown { get; set; }
        /// <summary>Total amount for additional collection</summary>
        public float? TotalAdditionalCollection { get; set; }
        /// <summary>Document detailed charge purchase price</summary>
        public float? TotalChargePrice { get; set; }
        /// <summary>Document detailed total price amount</summary>
        public float? TotalDocumentPrice { get; set; }
        /// <summary>Document detailed fees amount</summary>
        public float? TotalFees { get; set; }
        /// <summary>Document detailed forfeit amount</summary>
        public float? TotalForfeitAmount { get; set; }
        /// <summary>Document detailed taxes amount</summary>
        public float? TotalTaxes { get; set; }
        /// <summary>Document detailed Tour Code</summary>
        public string? TourCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentPricingDetail"/> and sets the default values.
        /// </summary>
        public DocumentPricingDetail()
        {
            // AdditionalData starts as an empty dictionary so that unknown keys found while
            // parsing can be added, and so that Serialize never receives null from a freshly built
            // instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentPricingDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentPricingDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. The type has no discriminator,
            // so this class is always the one created.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentPricingDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Each key must match the JSON name exactly. A key spelled differently is not an
            // error; its value goes to AdditionalData and the property stays null.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"base", n => { Base = n.GetFloatValue(); } },
                {"commissionAmount", n => { CommissionAmount = n.GetFloatValue(); } },
                {"commissionPercent", n => { CommissionPercent = n.GetFloatValue(); } },
                {"currencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"fareCalculation", n => { FareCalculation = n.GetObjectValue<global::FenvaTo.RestClient.Models.FareCalculation>(global::FenvaTo.RestClient.Models.FareCalculation.CreateFromDiscriminatorValue); } },
                {"feeBreakdown", n => { FeeBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Fee>(global::FenvaTo.RestClient.Models.Fee.CreateFromDiscriminatorValue)?.AsList(); } },
                {"filedBaseAmount", n => { FiledBaseAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"paidTaxBreakdown", n => { PaidTaxBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Taxes>(global::FenvaTo.RestClient.Models.Taxes.CreateFromDiscriminatorValue)?.AsList(); } },
                {"restrictions", n => { Restrictions = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"taxBreakdown", n => { TaxBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Taxes>(global::FenvaTo.RestClient.Models.Taxes.CreateFromDiscriminatorValue)?.AsList(); } },
                {"totalAdditionalCollection", n => { TotalAdditionalCollection = n.GetFloatValue(); } },
                {"totalChargePrice", n => { TotalChargePrice = n.GetFloatValue(); } },
                {"totalDocumentPrice", n => { TotalDocumentPrice = n.GetFloatValue(); } },
                {"totalFees", n => { TotalFees = n.GetFloatValue(); } },
                {"totalForfeitAmount", n => { TotalForfeitAmount = n.GetFloatValue(); } },
                {"totalTaxes", n => { TotalTaxes = n.GetFloatValue(); } },
                {"tourCode", n => { TourCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            // Nothing is computed here. The totals are written as given, so TotalDocumentPrice is
            // not checked against Base, TotalTaxes or TotalFees.
            writer.WriteFloatValue("base", Base);
            writer.WriteFloatValue("commissionAmount", CommissionAmount);
            writer.WriteFloatValue("commissionPercent", CommissionPercent);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("currencyCode", CurrencyCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FareCalculation>("fareCalculation", FareCalculation);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Fee>("feeBreakdown", FeeBreakdown);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("filedBaseAmount", FiledBaseAmount);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Taxes>("paidTaxBreakdown", PaidTaxBreakdown);
            writer.WriteCollectionOfPrimitiveValues<string>("restrictions", Restrictions);
            // TaxBreakdown and PaidTaxBreakdown have the same element type but are separate lists
            // under separate keys. Setting one does not affect the other.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Taxes>("taxBreakdown", TaxBreakdown);
            writer.WriteFloatValue("totalAdditionalCollection", TotalAdditionalCollection);
            writer.WriteFloatValue("totalChargePrice", TotalChargePrice);
            writer.WriteFloatValue("totalDocumentPrice", TotalDocumentPrice);
            writer.WriteFloatValue("totalFees", TotalFees);
            writer.WriteFloatValue("totalForfeitAmount", TotalForfeitAmount);
            writer.WriteFloatValue("totalTaxes", TotalTaxes);
            writer.WriteStringValue("tourCode", TourCode);
            // Extra data is written last, after the known properties. If it holds a key that is
            // also a known property, both entries are written.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
