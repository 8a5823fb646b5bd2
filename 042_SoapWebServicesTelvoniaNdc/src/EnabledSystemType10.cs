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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSystemType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysSenderType10))]
    public partial class EnabledSystemType10 : IntermediaryCoreRepType10
    {
        private SystemID10 systemIDField;

        /// <remarks/>
        public SystemID10 SystemID
        {
            get
            {
                return this.systemIDField;
            }
            set
            {
                this.systemIDField = value;
            }
        }
    }
}
