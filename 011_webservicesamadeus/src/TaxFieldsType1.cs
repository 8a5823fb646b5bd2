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
[XmlType(TypeName = "TaxFieldsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("TaxFieldsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class TaxFieldsType1
{
    public string taxIndicator;
    public string taxCurrency;
    public string taxAmount;
    public string taxCountryCode;
    public string taxNatureCode;
}
