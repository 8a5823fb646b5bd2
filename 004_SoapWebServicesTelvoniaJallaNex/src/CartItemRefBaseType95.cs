using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlIncludeAttribute(typeof(CartItemRefType95))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class CartItemRefBaseType95 {
        
        [XmlElementAttribute(DataType="ID")]
        public string ID;
    }
}
