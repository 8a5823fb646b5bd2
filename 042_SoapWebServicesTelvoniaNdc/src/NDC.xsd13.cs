using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType13))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class AggregatorMsgPartyCoreType13 : AggregatorType13
    {

        private AgentUserID14 agentUserIDField;

        public AgentUserID14 AgentUserID
        {
            get
            {
                return this.agentUserIDField;
            }
            set
            {
                this.agentUserIDField = value;
            }
        }
    }

}
