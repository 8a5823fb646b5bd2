namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class ServiceAssocTypeOffer6 {

        private string offerReferencesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string OfferReferences {
            get {
                return this.offerReferencesField;
            }
            set {
                this.offerReferencesField = value;
            }
        }
    }
}
