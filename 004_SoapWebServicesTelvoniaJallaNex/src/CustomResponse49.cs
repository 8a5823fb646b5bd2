using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomResponse49 {
        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public Response49[] Response;
        
        public CustomResponseButton49 Button;
        
        public MessageStructure50 Reference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
}
