namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class PaymentCardMethodTypeCardholderAddress16 {
        
        private object itemField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress16))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress16))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress16))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
