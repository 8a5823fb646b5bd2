using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class SenderType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType5))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType5))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType5))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType6))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType6))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType6))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType6))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType5))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType5))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType74 ItemElementName;
    }
}
