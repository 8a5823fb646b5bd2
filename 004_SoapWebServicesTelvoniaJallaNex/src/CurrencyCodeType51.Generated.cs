using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class CurrencyCodeType51
{
    [XmlAttributeAttribute(DataType="integer")]
    public string NumberOfDecimals;

    [XmlAttributeAttribute()]
    public string Rate;

    [XmlAttributeAttribute()]
    public string ROE;

    [XmlAttributeAttribute()]
    public string Table;

    [XmlTextAttribute()]
    public string Value;
}
}
