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
[XmlTypeAttribute(TypeName="SurchargesType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("SurchargesType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class SurchargesType51
{
    [XmlElementAttribute("Surcharge")]
    public SurchargeType51[] Surcharge;

    [XmlAttributeAttribute(DataType="integer")]
    public string Amount;
}
}
