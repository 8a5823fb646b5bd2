using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType18))]
    public class TrvlAgencyMsgPartyCoreType18 : TravelAgencyType18 {
        
        private AgentUser18 agentUserField;
        
        /// <remarks/>
        public AgentUser18 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUser", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public class AgentUser18 : AgentUserType18 {
    }
}
