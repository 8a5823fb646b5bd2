namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("SourceType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class SourceType1 {
        
        public RequestorIDType1 RequestorID;
        
        public BookingChannelType1 BookingChannel;
        
        [System.Xml.Serialization.XmlElementAttribute("TTYRecordLocator")]
        public TTYRecordLocatorType1[] TTYRecordLocator;
        
        public OACType1 OAC;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingSource;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISOCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISOCurrency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentDutyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineVendorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstDepartPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceSystem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TerminalID;
        
        public SourceType1() {
        }
    }
}
