namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    public partial class EMDInfo {
        
        /// <remarks/>
        public EMDTravelerInfo EMDTravelerInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMiscDocument")]
        public ElectronicMiscDocument[] ElectronicMiscDocument;
        
        /// <remarks/>
        public Payment1 Payment;
        
        /// <remarks/>
        public FormOfPayment1 FormOfPayment;
        
        /// <remarks/>
        public EMDPricingInfo EMDPricingInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDEndorsement")]
        public string[] EMDEndorsement;
        
        /// <remarks/>
        public string FareCalc;
        
        /// <remarks/>
        public EMDCommission EMDCommission;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;
        
        /// <remarks/>
        public System.Nullable<decimal> Price;
        
        /// <remarks/>
        public System.Nullable<decimal> EquivalentPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentCurrency;
    }
}
