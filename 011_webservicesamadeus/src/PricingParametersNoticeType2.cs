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
[XmlType(TypeName = "PricingParametersNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("PricingParametersNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class PricingParametersNoticeType2 : TrxProcessObjectBaseType2
{
    [XmlElement("Query", typeof(PricingParametersNoticeTypeQuery2))]
    [XmlElement("Results", typeof(PricingParametersNoticeTypeResults2))]
    public object Item;
}
