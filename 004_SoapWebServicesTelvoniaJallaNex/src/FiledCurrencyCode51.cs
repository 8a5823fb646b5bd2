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
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("FiledCurrencyCode", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=false)]
public partial class FiledCurrencyCode51 : CurrencyCodeType51
{
}
}
