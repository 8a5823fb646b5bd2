using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType13))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class EnabledSysMsgPartyCoreType13 : EnabledSystemType13
    {
    }

}
