using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#pragma warning disable CS8618
namespace webservices.amadeus;

[Serializable()]
[DesignerCategory("code")]
[DebuggerStepThrough()]
[XmlType(TypeName = "AlertType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("AlertType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class AlertType13
{
    [XmlElement("InventoryDiscrepancyAlert", typeof(InventoryDiscrepancyAlert13))]
    [XmlElement("PIN_AuthenticationAlert", typeof(PIN_AuthenticationAlert13))]
    [XmlElement("SecurePaymentAlert", typeof(SecurePaymentAlert13))]
    public object? Item;
}
