namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OfferPriceLeadDetailTypePriceDetail6
    {
        /// <remarks/>
        public OfferPriceLeadDetailTypePriceDetailTotalAmount3 TotalAmount;

        /// <remarks/>
        public CurrencyAmountOptType3 BaseAmount;

        /// <remarks/>
        public FareFiledIn3 FareFiledIn;

        /// <remarks/>
        public V172_DiscountType3 Discount;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType4[] Surcharges;

        /// <remarks/>
        public TaxDetailType3 Taxes;

        /// <remarks/>
        public TaxExemption3 TaxExemption;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType3))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType3))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences3))]
        public object[] Items;

        /// <remarks/>
        public OfferPriceLeadDetailTypePriceDetailFees3 Fees;
    }
}
