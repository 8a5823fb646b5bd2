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
[XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class BasicCreditCardType51
{
    public string CCCode;

    public string CCNumber;

    public BasicCreditCardTypeCCExpiration51 CCExpiration;
}
}
