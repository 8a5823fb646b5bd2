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
    [System.Xml.Serialization.XmlType(TypeName="SellerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlInclude(typeof(AgencyCoreRepType4))]
    [System.Xml.Serialization.XmlInclude(typeof(V172_TravelAgencyType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TrvlAgencyMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserSenderType3))]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class SellerCoreRepType3 : ActorObjectType3 {
        
        public string Name;
        
        public string Type;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact3[] Contacts;
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="AgencyCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlInclude(typeof(V172_TravelAgencyType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TrvlAgencyMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType3))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserSenderType3))]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class AgencyCoreRepType4 : SellerCoreRepType3 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID3[] OtherIDs;
        
        public AgencyCoreRepTypePseudoCity3 PseudoCity;
        
        public string IATA_Number;
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class AgencyCoreRepTypeOtherID3 {
        
        [System.Xml.Serialization.XmlAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlText()]
        public string Value;
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class AgencyCoreRepTypePseudoCity3 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlText()]
        public string Value;
    }
}
