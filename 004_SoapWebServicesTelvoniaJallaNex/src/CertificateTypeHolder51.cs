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
public partial class CertificateTypeHolder51
{
    [XmlAttributeAttribute()]
    public string OwnerID;

    [XmlAttributeAttribute()]
    public string IATA;

    [XmlAttributeAttribute()]
    public string CorpID;

    [XmlAttributeAttribute()]
    public string FQTVNumber;

    [XmlTextAttribute()]
    public string Value;
}
}
