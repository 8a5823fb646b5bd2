namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FarePriceBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarePriceDetailType3))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FarePriceBaseType4
    {
        /// <remarks/>
        public FarePriceBaseTypeTotalAmount3 TotalAmount;

        /// <remarks/>
        public CurrencyAmountOptType3 BaseAmount;

        /// <remarks/>
        public FareFiledIn3 FareFiledIn;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType4[] Surcharges;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType3))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType3))]
        public object Item;
    }
}
