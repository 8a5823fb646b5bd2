namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OfferTermsType12 {
        
        private object itemField;
        
        private string refsField;
    
        [System.Xml.Serialization.XmlElementAttribute("AvailablePeriod", typeof(OfferValidPeriodType12))]
        [System.Xml.Serialization.XmlElementAttribute("Descriptions", typeof(Descriptions12))]
        [System.Xml.Serialization.XmlElementAttribute("GroupSize", typeof(OfferGroupSizeType12))]
        [System.Xml.Serialization.XmlElementAttribute("OrderingQuantity", typeof(OfferOrderQuantityType12))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
