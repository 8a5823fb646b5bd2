namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorParticipantType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorRecipientType8))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorSenderType8))]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class AggregatorMsgPartyCoreType8 : AggregatorType8 {
        
        private AgentUserID9 agentUserIDField;
        
        /// <remarks/>
        public AgentUserID9 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class AgentUserID9 : AgentUserID_Type9 {
    }
}
