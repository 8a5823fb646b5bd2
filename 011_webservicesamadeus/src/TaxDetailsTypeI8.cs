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
[XmlType(TypeName = "TaxDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("TaxDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class TaxDetailsTypeI8
{
    public string rate;
    public string countryCode;
    public string currencyCode;
    public string type;
}
