namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfoOBFee1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(Amount3))]
        [System.Xml.Serialization.XmlElementAttribute("MaxAmount", typeof(Amount3))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public Amount3 Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType34 ItemElementName;
        
        /// <remarks/>
        public Amount3 Total;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string BankIdentificationNumber;
        
        /// <remarks/>
        public string GoverningCarrierCode;
        
        /// <remarks/>
        public decimal CommissionPercentage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommissionPercentageSpecified;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoOBFeeIataIndicators1 IataIndicators;
        
        /// <remarks/>
        public string PricedBankIdentificationNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string noChargeIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string systemOrManual;
    }
}
