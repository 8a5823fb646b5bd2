namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListOfOfferTermsType18 {

        private OfferTermsType18[] termField;

        private string refsField;

        private string listKeyField;

        [System.Xml.Serialization.XmlElementAttribute("Term")]
        public OfferTermsType18[] Term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
}
