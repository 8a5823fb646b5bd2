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
public partial class FiledInNUCAmount51
{
    [XmlAttributeAttribute()]
    public string ROE;

    [XmlTextAttribute(DataType="integer")]
    public string Value;
}
}
