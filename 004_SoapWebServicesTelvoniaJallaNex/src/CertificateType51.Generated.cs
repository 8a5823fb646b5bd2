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
[XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class CertificateType51
{
    public string Number;

    public string IssuingAirline;

    public CertificateTypeProgramName51 ProgramName;

    public string CertificateName;

    [XmlElementAttribute(DataType="integer")]
    public string CreditsUsed;

    public CertificateTypeHolder51 Holder;

    [XmlElementAttribute("SegmentIDRef")]
    public SegmentIDRef151[] SegmentIDRef;
}
}
