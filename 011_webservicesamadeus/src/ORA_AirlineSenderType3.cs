using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="ORA_AirlineSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("ORA_AirlineSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class ORA_AirlineSenderType3 : AirlineMsgPartyCoreType3 {
    }
}
