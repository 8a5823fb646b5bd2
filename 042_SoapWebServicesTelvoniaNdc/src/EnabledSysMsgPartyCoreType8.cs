namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysParticipantType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysRecipientType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysSenderType8))]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class EnabledSysMsgPartyCoreType8 : EnabledSystemType8 {
    }
}
