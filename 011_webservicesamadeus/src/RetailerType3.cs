using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="RetailerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType3))]
    [XmlIncludeAttribute(typeof(RetailSupplierParticipantType3))]
    [XmlIncludeAttribute(typeof(RetailSupplierRecipientType3))]
    [XmlIncludeAttribute(typeof(RetailSupplierSenderType3))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("RetailerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class RetailerType3 : SupplierCoreRepType4 {
        
        public RetailerID3 RetailerID;
        
        [XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact3[] Contacts;
    }
}
