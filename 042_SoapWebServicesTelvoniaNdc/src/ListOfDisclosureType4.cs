namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfDisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfDisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class ListOfDisclosureType4 {
        
        private ListOfDisclosureTypeDisclosures4[] disclosuresField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfDisclosureTypeDisclosures4[] Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }
}
