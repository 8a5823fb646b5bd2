/*
 * Breaks an offer item's total price into optional parts for XML exchange, and any part left null
 * is left out: total, base amount, filed fare, discount, surcharges, taxes, exemption, one pricing
 * choice and fees.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class NameChangeV172_OfferItemTypeTotalPriceDetail26
    {

        public NameChangeV172_OfferItemTypeTotalPriceDetailTotalAmount13 TotalAmount;

        public CurrencyAmountOptType13 BaseAmount;

        public FareFiledIn13 FareFiledIn;

        public V172_DiscountType13 Discount;

        /// <summary>
        /// Written as a Surcharges wrapper holding one Surcharge element per entry; null entries
        /// are skipped rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType23[] Surcharges;

        public TaxDetailType13 Taxes;

        public TaxExemption13 TaxExemption;

        /// <summary>
        /// The serializer picks AwardPricing or CombinationPricing from the runtime type, and any
        /// other type fails at serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType13))]
        public object Item;

        public NameChangeV172_OfferItemTypeTotalPriceDetailFees13 Fees;
    }
}
