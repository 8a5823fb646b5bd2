namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType15))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class AggregatorMsgPartyCoreType15 : AggregatorType15 {
        public AgentUserID16 AgentUserID { get; set; }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class AgentUserID16 : AgentUserID_Type16 {
    }
}
