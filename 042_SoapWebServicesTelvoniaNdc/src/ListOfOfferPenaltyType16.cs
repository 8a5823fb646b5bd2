using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfOfferPenaltyType16
{
    private ListOfOfferPenaltyTypePenalty16[] penaltyField;

    [System.Xml.Serialization.XmlElementAttribute("Penalty")]
    public ListOfOfferPenaltyTypePenalty16[] Penalty
    {
        get
        {
            return penaltyField;
        }
        set
        {
            penaltyField = value;
        }
    }
}
