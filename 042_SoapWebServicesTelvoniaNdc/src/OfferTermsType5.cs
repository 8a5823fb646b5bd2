namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class OfferTermsType5 {
        
        private object itemField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AvailablePeriod", typeof(OfferValidPeriodType5))]
        [System.Xml.Serialization.XmlElementAttribute("Descriptions", typeof(Descriptions5))]
        [System.Xml.Serialization.XmlElementAttribute("GroupSize", typeof(OfferGroupSizeType5))]
        [System.Xml.Serialization.XmlElementAttribute("OrderingQuantity", typeof(OfferOrderQuantityType5))]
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
