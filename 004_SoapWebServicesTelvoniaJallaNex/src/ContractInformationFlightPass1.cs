namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class ContractInformationFlightPass1 {
        
        public string AirlineCode;
        
        public string Office;
        
        public string IATA;
        
        public string AccountNumber;
        
        public ContractInformationFlightPassPassCredentials1 PassCredentials;
        
        public string FlightPassID;
        
        public string FlightPassName;
        
        public MarketApplication1 MarketApplication;
        
        public ContractInformationFlightPassMarketFare1 MarketFare;
        
        [global::System.Xml.Serialization.XmlElementAttribute("PTC")]
        public System.String[] PTC;
        
        [global::System.Xml.Serialization.XmlElementAttribute("BookingClass")]
        public System.String[] BookingClass;
        
        public Cabin15 Cabin;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareSystem;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }
}
