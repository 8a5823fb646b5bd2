using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="AirlineMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlIncludeAttribute(typeof(POA_AirlineParticipantType3))]
    [XmlIncludeAttribute(typeof(OperatingCarrierParticipantType3))]
    [XmlIncludeAttribute(typeof(ORA_AirlineParticipantType3))]
    [XmlIncludeAttribute(typeof(MarketingCarrierParticipantType3))]
    [XmlIncludeAttribute(typeof(POA_AirlineRecipientType3))]
    [XmlIncludeAttribute(typeof(ORA_AirlineRecipientType3))]
    [XmlIncludeAttribute(typeof(OperatingCarrierRecipientType3))]
    [XmlIncludeAttribute(typeof(MarketingCarrierRecipientType3))]
    [XmlIncludeAttribute(typeof(POA_AirlineSenderType3))]
    [XmlIncludeAttribute(typeof(ORA_AirlineSenderType3))]
    [XmlIncludeAttribute(typeof(OperatingCarrierSenderType3))]
    [XmlIncludeAttribute(typeof(MarketingCarrierSenderType3))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("AirlineMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class AirlineMsgPartyCoreType3 : AirlineCoreRepType3 {
        public AgentUser3 AgentUser;
        public Disclosures3 Disclosures;
    }
}
