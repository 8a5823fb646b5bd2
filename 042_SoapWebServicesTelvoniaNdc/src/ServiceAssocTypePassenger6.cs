namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class ServiceAssocTypePassenger6 {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType = "IDREFS")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
