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
    [XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class SegmentIDRef107 {
        
        [XmlAttributeAttribute()]
        public string OFFPoint;
        
        [XmlAttributeAttribute()]
        public string ONPoint;
        
        [XmlAttributeAttribute()]
        public string RefType;
    }
}
