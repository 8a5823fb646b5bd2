using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;


///<remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ServiceFilterNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("ServiceFilterNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
public class ServiceFilterNoticeType8 : TrxProcessObjectBaseType8
{
    /// <remarks/>
    [XmlElement("Query", typeof(ServiceFilterNoticeTypeQuery8))]
    [XmlElement("Results", typeof(ServiceFilterNoticeTypeResults16))]
    public object Item { get; set; }
}
