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
    [XmlTypeAttribute(TypeName="CarLocation", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("CarLocation", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class CarLocation95 {
        
        public string CityCode;
        
        public string Category;
        
        public string Number;
    }
}
