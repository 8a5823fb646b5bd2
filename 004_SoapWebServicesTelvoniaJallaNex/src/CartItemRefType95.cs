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
    [XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class CartItemRefType95 : CartItemRefBaseType95 {
        
        public string Name;
        
        public string Hierarchy;
        
        public string Source;
    }
}
