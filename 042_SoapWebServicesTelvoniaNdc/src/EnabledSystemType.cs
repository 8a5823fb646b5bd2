namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType15))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSystemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class EnabledSystemType15 : IntermediaryCoreRepType15 {
        public SystemID15 SystemID { get; set; }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class SystemID15 : SystemID_Type16 {
    }
}
