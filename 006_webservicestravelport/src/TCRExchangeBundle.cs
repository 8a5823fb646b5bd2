namespace webservices.travelport {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class TCRExchangeBundle {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public AirExchangeInfo1 AirExchangeInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirPricingInfoRef")]
        public AirPricingInfoRef[] AirPricingInfoRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
        public FeeInfo[] FeeInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public TaxInfo[] TaxInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Penalty", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public Penalty1[] Penalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TCRNumber;
    }
}
