namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class DetailCurrencyPriceTypeDetails8 {
        
        private DetailCurrencyPriceTypeDetailsDetail8[] detailField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Detail")]
        public DetailCurrencyPriceTypeDetailsDetail8[] Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }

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
