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
    [XmlTypeAttribute(TypeName="AirArrivalType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("AirArrivalType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class AirArrivalType14 {
        
        public string AirportCode;
        
        public string AirportName;
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        public string Terminal;
        
        public string ChangeOfDay;
    }
}
