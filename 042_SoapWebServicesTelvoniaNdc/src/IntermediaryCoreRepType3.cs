namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    #pragma warning disable 1591


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType3))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class IntermediaryCoreRepType3 : ActorObjectType4 {
        private string nameField;
        
        private string categoryField;
        
        private IntermediaryCoreRepTypeContact3[] contactField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact3[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
}
