namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSystemType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysParticipantType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysRecipientType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysSenderType8))]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class EnabledSystemType8 : IntermediaryCoreRepType8 {
        
        private SystemID8 systemIDField;
        
        /// <remarks/>
        public SystemID8 SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }
    }
}
