namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OBFee")]
        public PriceQuoteInfoCustomDetailsFeeInfoOBFee[] OBFee;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoChangeFee ChangeFee;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoOtherFee OtherFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public PriceQuoteInfoCustomDetailsFeeInfoCommission[] Commission;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoFeeTotal FeeTotal;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfoOBFee {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(Amount))]
        [System.Xml.Serialization.XmlElementAttribute("MaxAmount", typeof(Amount))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public Amount Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType27 ItemElementName;
        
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfoOBFeeIataIndicators {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reissueOrRefund;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reissueOrRefundSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool commissionApplicable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionApplicableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool interline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interlineSpecified;
    }
}
