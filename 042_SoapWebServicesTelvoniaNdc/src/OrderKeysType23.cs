namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderKeysType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderKeysType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class OrderKeysType23 {
        
        private OrderID13 orderIDField;
        
        private OrderKeysTypeAssociatedID13[] associatedIDsField;
        
        private string refsField;
        
        public OrderID13 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AssociatedID", IsNullable=false)]
        public OrderKeysTypeAssociatedID13[] AssociatedIDs {
            get {
                return this.associatedIDsField;
            }
            set {
                this.associatedIDsField = value;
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
