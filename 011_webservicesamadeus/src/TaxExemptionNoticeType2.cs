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
[XmlType(TypeName = "TaxExemptionNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("TaxExemptionNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class TaxExemptionNoticeType2 : TrxProcessObjectBaseType2
{
    [XmlElement("Query", typeof(TaxExemptionNoticeTypeQuery2))]
    [XmlElement("Results", typeof(TaxExemptionNoticeTypeResults2))]
    public object Item;
}
