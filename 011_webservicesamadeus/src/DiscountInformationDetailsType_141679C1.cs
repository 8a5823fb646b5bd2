using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DiscountInformationDetailsType_141679C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("DiscountInformationDetailsType_141679C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class DiscountInformationDetailsType_141679C1
{
    public string discountCode;
    [XmlElement(DataType = "integer")]
    public string percentage;
    public string beneficiary;
    [XmlElement(DataType = "integer")]
    public string unitQuantity;
}
