using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FareQualifierDetailsType15
{
    [XmlElement("discountDetails")]
    public DiscountPenaltyInformationType12[] discountDetails;
}
