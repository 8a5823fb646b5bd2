namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ContractInformation", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class ContractInformation1 {
        
        [global::System.Xml.Serialization.XmlElementAttribute("AirContract")]
        public ContractInformationAirContract1[] AirContract;
        
        [global::System.Xml.Serialization.XmlElementAttribute("FlightPass")]
        public ContractInformationFlightPass1[] FlightPass;
        
        [global::System.Xml.Serialization.XmlElementAttribute("Car")]
        public ContractInformationCar1[] Car;
        
        [global::System.Xml.Serialization.XmlElementAttribute("Hotel")]
        public ContractInformationHotel1[] Hotel;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataBaseLink;
    }
}
