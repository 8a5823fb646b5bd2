using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/TMRCRR_11_1_1A")]
[XmlRoot("MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/TMRCRR_11_1_1A", IsNullable = true)]
public class MonetaryInformationDetailsType11
{
    public string typeQualifier;
    public string amount;
    public string currency;
}
