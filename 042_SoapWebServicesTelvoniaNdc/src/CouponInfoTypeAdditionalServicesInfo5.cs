using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/OfferPriceRS", AnonymousType = true)]
public class CouponInfoTypeAdditionalServicesInfo5
{
    private string groupField;

    private string subGroupField;

    private CodesetType5 rFISC_DefinedTypeField;

    private string serviceTypeField;

    public string Group
    {
        get
        {
            return groupField;
        }
        set
        {
            groupField = value;
        }
    }

    public string SubGroup
    {
        get
        {
            return subGroupField;
        }
        set
        {
            subGroupField = value;
        }
    }

    public CodesetType5 RFISC_DefinedType
    {
        get
        {
            return rFISC_DefinedTypeField;
        }
        set
        {
            rFISC_DefinedTypeField = value;
        }
    }

    public string ServiceType
    {
        get
        {
            return serviceTypeField;
        }
        set
        {
            serviceTypeField = value;
        }
    }
}
