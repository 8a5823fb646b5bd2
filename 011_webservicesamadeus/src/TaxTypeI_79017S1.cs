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
[XmlType(TypeName = "TaxTypeI_79017S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("TaxTypeI_79017S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class TaxTypeI_79017S1
{
    public string taxCategory;
    public TaxDetailsTypeI8 taxDetails;
}
