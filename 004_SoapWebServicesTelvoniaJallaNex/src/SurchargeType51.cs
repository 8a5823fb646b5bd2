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
[XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("SurchargeType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class SurchargeType51 : SurchargeTypeBasic51
{
    [XmlAttributeAttribute(DataType="integer")]
    public string Segment;

    [XmlAttributeAttribute()]
    public string ONPoint;

    [XmlAttributeAttribute()]
    public string OFFPoint;
}
}
