using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="RetailSupplierSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("RetailSupplierSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class RetailSupplierSenderType3 : RetailerMsgPartyCoreType3 {
    }
}
