using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("OfferInstructionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class OfferInstructionType16
{
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType16))]
    [System.Xml.Serialization.XmlElementAttribute("FreeFormTextInstruction", typeof(FreeFormInstructionsType16))]
    [System.Xml.Serialization.XmlElementAttribute("SpecialBookingInstruction", typeof(string))]
    public object Item
    {
        get
        {
            return itemField;
        }
        set
        {
            itemField = value;
        }
    }
}
