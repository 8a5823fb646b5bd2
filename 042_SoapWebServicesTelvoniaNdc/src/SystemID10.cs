using System;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.Ndc;

namespace SoapWebServices.Telvonia.Ndc
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public partial class SystemID10 : SystemID_Type11
    {
    }
}
