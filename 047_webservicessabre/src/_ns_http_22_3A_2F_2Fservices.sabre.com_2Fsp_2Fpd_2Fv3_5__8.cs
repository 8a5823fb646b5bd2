namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfoChangeFee1 {
        
        /// <remarks/>
        public AmountPattern1 Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeTax")]
        public PriceQuoteInfoCustomDetailsFeeInfoChangeFeeFeeTax1[] FeeTax;
        
        /// <remarks/>
        public string WaiverCode;
        
        /// <remarks/>
        public Amount3 AmountCollected;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool waived;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waivedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceQuoteInfoCustomDetailsFeeInfoChangeFeeCollectionMethod1 collectionMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collectionMethodSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
}
