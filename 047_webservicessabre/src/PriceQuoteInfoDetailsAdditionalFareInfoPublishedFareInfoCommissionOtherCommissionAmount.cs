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
public class PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoCommissionOtherCommissionAmount
{
    [XmlAttribute]
    public string type;

    [XmlAttribute]
    public string currencyCode;

    [XmlAttribute(DataType = "integer")]
    public string decimalPlace;

    [XmlText]
    public decimal Value;
}
