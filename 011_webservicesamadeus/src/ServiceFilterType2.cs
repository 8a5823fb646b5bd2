using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ServiceFilterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("ServiceFilterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class ServiceFilterType2
{
    public ServiceFilterTypeGroupCode2 GroupCode;

    [XmlElement("SubGroupCode")]
    public ServiceFilterTypeSubGroupCode2[] SubGroupCode;

    [XmlAttribute(DataType = "token")]
    public string refs;
}
