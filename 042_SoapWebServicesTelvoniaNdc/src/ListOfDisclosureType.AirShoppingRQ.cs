namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class ListOfDisclosureType {
        
        private ListOfDisclosureTypeDisclosures[] disclosuresField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfDisclosureTypeDisclosures[] Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }
}
