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
[XmlType(TypeName = "SettlementType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("SettlementType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class SettlementType28
{

    private FeeSurchargeType28[] surchargesField;

    private SettlementTypeFees18 feesField;

    [XmlArrayItem("Surcharge", IsNullable = false)]
    public FeeSurchargeType28[] Surcharges
    {
        get => surchargesField;
        set => surchargesField = value;
    }

    public SettlementTypeFees18 Fees
    {
        get => feesField;
        set => feesField = value;
    }
}
