namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class ListOfOfferTermsType6 {

        private OfferTermsType6[] termField;

        private string refsField;

        private string listKeyField;

        [System.Xml.Serialization.XmlElementAttribute("Term")]
        public OfferTermsType6[] Term {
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
