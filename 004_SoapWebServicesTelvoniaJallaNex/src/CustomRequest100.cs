using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomRequest100 {
        public string DialogTitle;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText50[] Instructions;
        
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control50[] Control;
        
        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestButton50[] Button;
        
        public MessageStructure50 OrigMsg;
        
        public MessageStructure50 Reference;
        
        public string CancelRefKey;
    }
}
