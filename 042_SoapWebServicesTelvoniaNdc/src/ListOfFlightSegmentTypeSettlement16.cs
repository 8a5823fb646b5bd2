using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public class ListOfFlightSegmentTypeSettlement16
{
    private string methodField;
    
    private CurrencyAmountOptType16 interlineSettlementValueField;

    public string Method
    {
        get
        {
            return methodField;
        }
        set
        {
            methodField = value;
        }
    }

    public CurrencyAmountOptType16 InterlineSettlementValue
    {
        get
        {
            return interlineSettlementValueField;
        }
        set
        {
            interlineSettlementValueField = value;
        }
    }
}
