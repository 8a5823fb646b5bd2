using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="V172_TravelAgencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlInclude(typeof(TrvlAgencyMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType3))]
    [System.Xml.Serialization.XmlRootAttribute("V172_TravelAgencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class V172_TravelAgencyType3 : AgencyCoreRepType4 {
        public AgencyID3 AgencyID;
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="TrvlAgencyMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType3))]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class TrvlAgencyMsgPartyCoreType3 : V172_TravelAgencyType3 {
        public AgentUser3 AgentUser;
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUser", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class AgentUser3 : AgentUserType3 {
    }
}
