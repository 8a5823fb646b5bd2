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
    [XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class Media95 : MediaType95 {
        
        [XmlElementAttribute("Preview")]
        public MediaType95[] Preview;
        
        public string Description;
    }
}
