using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MessageStructure50
    {
    }
}
