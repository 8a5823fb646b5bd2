using System;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.Ndc;

namespace  SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysSenderType10))]
    public partial class EnabledSysMsgPartyCoreType10 : EnabledSystemType10
    {
    }
}
