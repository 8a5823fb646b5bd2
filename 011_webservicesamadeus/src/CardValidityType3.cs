using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "CardValidityType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("CardValidityType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class CardValidityType3
{
    public string type;
    public string form;
    public decimal amount;

    [XmlIgnore]
    public bool amountSpecified;
    public string currency;
    public string freeText;
}
