using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="TicketingCarrierType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("TicketingCarrierType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class TicketingCarrierType14 : AirlineCodeType14 {
        
        public TicketingCarrierTypeFlightNumber14 FlightNumber;
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public class TicketingCarrierTypeFlightNumber14 {
        
        [XmlAttributeAttribute()]
        public TicketingCarrierTypeFlightNumberSuffix14 Suffix;
        
        [XmlIgnoreAttribute()]
        public bool SuffixSpecified;
        
        [XmlTextAttribute(DataType="positiveInteger")]
        public string Value;
    }
}
