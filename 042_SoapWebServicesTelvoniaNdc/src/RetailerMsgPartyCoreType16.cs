namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType16))]
    public class RetailerMsgPartyCoreType16 : RetailerType16 {
        
        private AgentUser16 agentUserField;
        
        public AgentUser16 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
        
        public RetailerMsgPartyCoreType16() {
        }
    }
}
