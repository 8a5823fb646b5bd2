using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SpecialRequirementsDataDetailsType_272905C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("SpecialRequirementsDataDetailsType_272905C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class SpecialRequirementsDataDetailsType_272905C1
{
    public string seatNumber;
    public string measureUnitQualifier;
    public string crossRef;
    [XmlElement("seatCharacteristics")]
    public string[] seatCharacteristics;
}
