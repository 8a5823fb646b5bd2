namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSystemType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysParticipantType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysRecipientType8))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysSenderType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorParticipantType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorRecipientType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorSenderType8))]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class IntermediaryCoreRepType8 : ActorObjectType9 {
        
        private string nameField;
        
        private string categoryField;
        
        private IntermediaryCoreRepTypeContact8[] contactField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact8[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class IntermediaryCoreRepTypeContact8 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact9))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact9))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
