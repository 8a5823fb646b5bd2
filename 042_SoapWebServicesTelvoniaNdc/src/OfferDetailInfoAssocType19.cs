namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferDetailInfoAssocType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class OfferDetailInfoAssocType19
    {
        private string offerInstructionReferencesField;
        private string offerPenaltyReferencesField;
        private string offerTermReferencesField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string OfferInstructionReferences
        {
            get
            {
                return offerInstructionReferencesField;
            }
            set
            {
                offerInstructionReferencesField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string OfferPenaltyReferences
        {
            get
            {
                return offerPenaltyReferencesField;
            }
            set
            {
                offerPenaltyReferencesField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string OfferTermReferences
        {
            get
            {
                return offerTermReferencesField;
            }
            set
            {
                offerTermReferencesField = value;
            }
        }
    }
}
