namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ListOfBagDisclosureType7 {
        
        private ListOfBagDisclosureTypeBagDisclosure7[] bagDisclosureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure7[] BagDisclosure {
            get {
                return this.bagDisclosureField;
            }
            set {
                this.bagDisclosureField = value;
            }
        }
    }
}
