using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
[XmlRoot("InfoGroup", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=false)]
public class InfoGroup12
{
    [XmlElement("ForInfo")]
    public ForInfo14[] ForInfo;

    [XmlElement("Error")]
    public Error12[] Error;

    [XmlElement("MarketingData")]
    public MarketingData12[] MarketingData;

    public InfoGroupBackOffice24 BackOffice;

    public InfoGroupFeeGroup12 FeeGroup;
}
