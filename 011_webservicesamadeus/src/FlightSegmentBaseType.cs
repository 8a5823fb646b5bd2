using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class FlightSegmentBaseType {
        
        public FlightSegmentBaseTypeDepartureAirport DepartureAirport;
        
        public FlightSegmentBaseTypeArrivalAirport ArrivalAirport;
        
        public OperatingAirlineType1 OperatingAirline;
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public EquipmentType[] Equipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string StopQuantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfoSource;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class FlightSegmentBaseTypeDepartureAirport {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Terminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Gate;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class FlightSegmentBaseTypeArrivalAirport {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Terminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Gate;
    }
}
