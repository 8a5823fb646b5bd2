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
[XmlTypeAttribute(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class BaseFareType51
{
    public FiledIn51 FiledIn;

    public SurchargesType51 Surcharges;

    [XmlAttributeAttribute(DataType="integer")]
    public string Amount;
}
}
