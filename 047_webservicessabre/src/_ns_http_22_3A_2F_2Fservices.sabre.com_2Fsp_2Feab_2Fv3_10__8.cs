namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfoChangeFee {
        
        /// <remarks/>
        public AmountPattern Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeTax")]
        public PriceQuoteInfoCustomDetailsFeeInfoChangeFeeFeeTax[] FeeTax;
        
        /// <remarks/>
        public string WaiverCode;
        
        /// <remarks/>
        public Amount AmountCollected;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool waived;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waivedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceQuoteInfoCustomDetailsFeeInfoChangeFeeCollectionMethod collectionMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collectionMethodSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
}
