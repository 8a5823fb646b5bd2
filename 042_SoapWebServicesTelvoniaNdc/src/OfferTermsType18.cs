namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferTermsType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferTermsType18 {

        private object itemField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("AvailablePeriod", typeof(OfferValidPeriodType18))]
        [System.Xml.Serialization.XmlElementAttribute("Descriptions", typeof(Descriptions18))]
        [System.Xml.Serialization.XmlElementAttribute("GroupSize", typeof(OfferGroupSizeType18))]
        [System.Xml.Serialization.XmlElementAttribute("OrderingQuantity", typeof(OfferOrderQuantityType18))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    }
}
