using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Schema;

namespace SoapWebServices.Telvonia.JallaNex
{

[XmlIncludeAttribute(typeof(SurchargeType51))]
[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="SurchargeTypeBasic", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class SurchargeTypeBasic51
{
    public string Designator;

    public string Description;

    public FiledCurrencyCode51 FiledCurrencyCode;

    public FiledAmount51 FiledAmount;

    [XmlAttributeAttribute(DataType="integer")]
    public string Amount;
}
}
