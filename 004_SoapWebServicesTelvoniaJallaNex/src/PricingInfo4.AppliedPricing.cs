namespace SoapWebServices.Telvonia.JallaNex {
    
    public partial class PricingInfo4 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public PricingInfoSegmentIDRef1[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PricingInfoPrice1 Price;
        
        /// <remarks/>
        public ManualPricing1 ManualPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PricingInfoStorePrice1 StorePrice;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public partial class PricingInfoSegmentIDRef1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRefKey;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PricingInfoPrice1 {
        
        All,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PricingInfoStorePrice1 {
        
        False,
        
        True,
    }
}
