namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class SenderType6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType6))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType6))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType6))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType8))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType8))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType8))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType8))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType6))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType7))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType89 ItemElementName;
    }
}
