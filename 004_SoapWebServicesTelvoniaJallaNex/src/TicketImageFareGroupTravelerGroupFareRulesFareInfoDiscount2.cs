using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount2
{
    [XmlAttribute]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType2 Type { get; set; }

    [XmlIgnore]
    public bool TypeSpecified { get; set; }

    [XmlAttribute]
    public string CodeID { get; set; }

    [XmlText(DataType = "integer")]
    public string Value { get; set; }
}
