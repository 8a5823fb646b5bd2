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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysRecipientType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class EnabledSysRecipientType10 : EnabledSysMsgPartyCoreType10
    {
    }
}
