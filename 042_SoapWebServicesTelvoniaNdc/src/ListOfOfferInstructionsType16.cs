using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfOfferInstructionsType16
{
    private ListOfOfferInstructionsTypeInstruction16[] instructionField;

    [System.Xml.Serialization.XmlElementAttribute("Instruction")]
    public ListOfOfferInstructionsTypeInstruction16[] Instruction
    {
        get
        {
            return instructionField;
        }
        set
        {
            instructionField = value;
        }
    }
}
