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
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class ServiceFilterNoticeTypeResultsAppliedFilterAssociations2
{
    [XmlElement("Offer", typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer2))]
    [XmlElement("Order", typeof(OrderItemAssociationType3))]
    public object Item;
}
