namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfoOBFee {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(Amount))]
        [System.Xml.Serialization.XmlElementAttribute("MaxAmount", typeof(Amount))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public Amount Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType29 ItemElementName;
        
        /// <remarks/>
        public Amount Total;
        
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
        public PriceQuoteInfoCustomDetailsFeeInfoOBFeeIataIndicators IataIndicators;
        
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
