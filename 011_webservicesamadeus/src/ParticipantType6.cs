namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class ParticipantType6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Aggregator")]
        public AggregatorType6[] Aggregator;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporation")]
        public CorporationType6[] Corporation;
        
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem")]
        public EnabledSystemType6[] EnabledSystem;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier")]
        public CarrierType8[] MarketingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier")]
        public CarrierType8[] OperatingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("ORA")]
        public CarrierType8[] ORA;
        
        [System.Xml.Serialization.XmlElementAttribute("POA")]
        public CarrierType8[] POA;
        
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner")]
        public RetailPartnerType6[] RetailPartner;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency")]
        public TravelAgencyType7[] TravelAgency;
    }
}
