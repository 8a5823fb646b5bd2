namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class ListOfBagDisclosureType4 {
        
        private ListOfBagDisclosureTypeBagDisclosure4[] bagDisclosureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure4[] BagDisclosure {
            get {
                return this.bagDisclosureField;
            }
            set {
                this.bagDisclosureField = value;
            }
        }
    }
}
