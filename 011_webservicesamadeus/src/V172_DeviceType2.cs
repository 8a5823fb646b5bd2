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
[XmlType(TypeName = "V172_DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("V172_DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class V172_DeviceType2
{
    public V172_DeviceTypeType2 Type;

    public PhoneNumber2 PhoneNumber;

    public string IP_Address;

    public string MAC_Address;

    public string Name;
}
