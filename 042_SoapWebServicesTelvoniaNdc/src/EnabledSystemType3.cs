namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    #pragma warning disable 1591


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("EnabledSystemType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType3))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class EnabledSystemType3 : IntermediaryCoreRepType3 {
        private SystemID3 systemIDField;
        
        public SystemID3 SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }
    }
}
