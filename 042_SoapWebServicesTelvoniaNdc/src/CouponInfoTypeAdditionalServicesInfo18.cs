using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class CouponInfoTypeAdditionalServicesInfo18
{

    private string groupField;

    private string subGroupField;

    private CodesetType18 rFISC_DefinedTypeField;

    private string serviceTypeField;

    public string Group
    {
        get => groupField;
        set => groupField = value;
    }

    public string SubGroup
    {
        get => subGroupField;
        set => subGroupField = value;
    }

    public CodesetType18 RFISC_DefinedType
    {
        get => rFISC_DefinedTypeField;
        set => rFISC_DefinedTypeField = value;
    }

    public string ServiceType
    {
        get => serviceTypeField;
        set => serviceTypeField = value;
    }
}
