namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class ServiceAssocTypePassenger5 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType="IDREFS")]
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
