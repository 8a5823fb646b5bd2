namespace webservices.travelport
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class FlightInfo 
    {
        [System.Xml.Serialization.XmlElementAttribute("FlightInfoDetail")]
        public FlightInfoDetail[] FlightInfoDetail;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightInfoErrorMessage")]
        public typeResultMessage[] FlightInfoErrorMessage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CriteriaKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;
    }
}
