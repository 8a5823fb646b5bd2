namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferGroupSizeType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferGroupSizeType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class OfferGroupSizeType7 {
        
        private string[] itemsField;
        
        private ItemsChoiceType66[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("Maximum", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("Minimum", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType66[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
