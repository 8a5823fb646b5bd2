using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "FareBasisCodesLineType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("FareBasisCodesLineType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FareBasisCodesLineType3
{
    [XmlElement("fareElement")]
    public FareElementType3[] fareElement;
}
