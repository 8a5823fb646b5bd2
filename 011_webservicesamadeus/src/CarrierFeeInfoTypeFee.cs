namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarrierFeeInfoTypeFee {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeAmount")]
        public CarrierFeeInfoTypeFeeFeeAmount[] FeeAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CarrierFeeInfoTypeFeeTaxes Taxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentForm PaymentForm;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CarrierFeeInfoTypeFeeFareComponent FareComponent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CarrierFeeInfoTypeFeeAirlineID AirlineID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string FareClassCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ReportingCode;
    }
}
