using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MonetaryInformationDetailsTypeI_8308C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("MonetaryInformationDetailsTypeI_8308C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class MonetaryInformationDetailsTypeI_8308C1
{
    public string qualifier;
    public string amount;
    public string currencyCode;
}
