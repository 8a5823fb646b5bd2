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
[XmlType(TypeName = "SpecialRequirementsTypeDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("SpecialRequirementsTypeDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class SpecialRequirementsTypeDetailsType5
{
    public string ssrCode;
    public string actionCode;
    [XmlElement(DataType = "integer")]
    public string numberInParty;
    public string airlineCode;
    public string serviceType;
    public string otherServiceType;
    public string boardPoint;
    public string offPoint;
    [XmlElement("serviceFreeText")]
    public string[] serviceFreeText;
}
