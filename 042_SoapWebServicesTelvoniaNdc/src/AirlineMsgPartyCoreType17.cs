namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType16))]
    public class AirlineMsgPartyCoreType17 : AirlineCoreRepType17 {
        
        private AgentUser16 agentUserField;
        
        private Disclosures17 disclosuresField;
        
        public AgentUser16 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
        
        public Disclosures17 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
        
        public AirlineMsgPartyCoreType17() {
        }
    }
}
