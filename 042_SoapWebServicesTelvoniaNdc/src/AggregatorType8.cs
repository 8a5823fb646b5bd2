namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorParticipantType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorRecipientType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorSenderType8))]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class AggregatorType8 : IntermediaryCoreRepType8 {
        
        private RoleOfIntermediaryReference8 roleOfIntermediaryReferenceField;
        
        private AggregatorID9 aggregatorIDField;
        
        private string connectMethodField;
        
        /// <remarks/>
        public RoleOfIntermediaryReference8 RoleOfIntermediaryReference {
            get {
                return this.roleOfIntermediaryReferenceField;
            }
            set {
                this.roleOfIntermediaryReferenceField = value;
            }
        }
        
        /// <remarks/>
        public AggregatorID9 AggregatorID {
            get {
                return this.aggregatorIDField;
            }
            set {
                this.aggregatorIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod {
            get {
                return this.connectMethodField;
            }
            set {
                this.connectMethodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class RoleOfIntermediaryReference8 : RoleOfIntermediaryReferenceType9 {
    }
}
