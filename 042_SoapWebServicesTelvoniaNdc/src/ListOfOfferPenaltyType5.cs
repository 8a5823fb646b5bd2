namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfOfferPenaltyType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferPenaltyType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class ListOfOfferPenaltyType5
    {
        private ListOfOfferPenaltyTypePenalty5[] penaltyField;

        [System.Xml.Serialization.XmlElementAttribute("Penalty")]
        public ListOfOfferPenaltyTypePenalty5[] Penalty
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
}
