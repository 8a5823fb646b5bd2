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
[XmlType(TypeName = "SettlementType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("SettlementType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class SettlementType6
{
    private FeeSurchargeType6[] surchargesField;

    private SettlementTypeFees5 feesField;

    [XmlArrayItem("Surcharge", IsNullable = false)]
    public FeeSurchargeType6[] Surcharges
    {
        get
        {
            return surchargesField;
        }
        set
        {
            surchargesField = value;
        }
    }

    public SettlementTypeFees5 Fees
    {
        get
        {
            return feesField;
        }
        set
        {
            feesField = value;
        }
    }
}
