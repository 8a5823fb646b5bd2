namespace webservices.syrotec;

using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.ComponentModel;

[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingCarrierSenderType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSenderType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
public class OperatingCarrierSenderType3 : AirlineMsgPartyCoreType3 {
}
