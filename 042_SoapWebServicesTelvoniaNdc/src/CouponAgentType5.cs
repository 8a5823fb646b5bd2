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
[XmlType(TypeName = "CouponAgentType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("CouponAgentType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class CouponAgentType5
{
    private string typeField;

    private CouponAgentTypeID5 idField;

    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

    public CouponAgentTypeID5 ID
    {
        get
        {
            return idField;
        }
        set
        {
            idField = value;
        }
    }
}
