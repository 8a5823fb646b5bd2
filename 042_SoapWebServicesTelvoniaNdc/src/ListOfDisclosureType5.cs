namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfDisclosureType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfDisclosureType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class ListOfDisclosureType5
    {
        private ListOfDisclosureTypeDisclosures5[] disclosuresField;

        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfDisclosureTypeDisclosures5[] Disclosures
        {
            get
            {
                return disclosuresField;
            }
            set
            {
                disclosuresField = value;
            }
        }
    }
}
