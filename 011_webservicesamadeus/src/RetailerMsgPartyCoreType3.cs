using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlIncludeAttribute(typeof(RetailSupplierParticipantType3))]
    [XmlIncludeAttribute(typeof(RetailSupplierRecipientType3))]
    [XmlIncludeAttribute(typeof(RetailSupplierSenderType3))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class RetailerMsgPartyCoreType3 : RetailerType3 {
        public AgentUser3 AgentUser;
    }
}
