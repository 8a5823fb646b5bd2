using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DiscountInformationType_94068S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("DiscountInformationType_94068S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class DiscountInformationType_94068S1
{
    public DiscountInformationDetailsType_141679C1 discountDetails;
    [XmlElement("otherDiscountDetails")]
    public DiscountInformationDetailsType_141679C1[] otherDiscountDetails;
}
