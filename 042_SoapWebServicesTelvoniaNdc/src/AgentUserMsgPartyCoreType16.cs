namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType16))]
    public class AgentUserMsgPartyCoreType16 : AgentUserType16 {
        
        public AgentUserMsgPartyCoreType16() {
        }
    }
}
