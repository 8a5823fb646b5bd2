namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ListOfOfferInstructionsType7 {
        
        private ListOfOfferInstructionsTypeInstruction7[] instructionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Instruction")]
        public ListOfOfferInstructionsTypeInstruction7[] Instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
            }
        }
    }
}
