namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class NameChangeV172_OfferItemTypeTotalPriceDetail4 {
        
        public NameChangeV172_OfferItemTypeTotalPriceDetailTotalAmount2 TotalAmount;
        
        public CurrencyAmountOptType2 BaseAmount;
        
        public FareFiledIn2 FareFiledIn;
        
        public V172_DiscountType2 Discount;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType3[] Surcharges;
        
        public TaxDetailType2 Taxes;
        
        public TaxExemption2 TaxExemption;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType2))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType2))]
        public object Item;
        
        public NameChangeV172_OfferItemTypeTotalPriceDetailFees2 Fees;
    }
}
