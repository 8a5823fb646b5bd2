namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class ListOfOfferPenaltyType18 {
        
        private ListOfOfferPenaltyTypePenalty18[] penaltyField;
        
        [System.Xml.Serialization.XmlElementAttribute("Penalty")]
        public ListOfOfferPenaltyTypePenalty18[] Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
    }
}
