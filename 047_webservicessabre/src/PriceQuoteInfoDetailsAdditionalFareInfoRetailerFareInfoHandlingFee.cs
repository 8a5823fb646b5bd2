using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoHandlingFee
{
    public PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoHandlingFeeAmount Amount;

    public object Description;

    [XmlAttribute]
    public string code;

    [XmlAttribute]
    public string type;

    [XmlAttribute]
    public bool hidden;

    [XmlIgnore]
    public bool hiddenSpecified;
}
