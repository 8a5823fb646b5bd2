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
    [XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class SourceStdAttributes96 {
        
        [XmlAttributeAttribute()]
        public string Source;
        
        [XmlAttributeAttribute()]
        public string Version;
        
        [XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
}
