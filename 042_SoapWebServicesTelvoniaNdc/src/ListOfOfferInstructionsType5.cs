namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfOfferInstructionsType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferInstructionsType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class ListOfOfferInstructionsType5
    {
        private ListOfOfferInstructionsTypeInstruction5[] instructionField;

        [System.Xml.Serialization.XmlElementAttribute("Instruction")]
        public ListOfOfferInstructionsTypeInstruction5[] Instruction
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
}
