namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopperInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ShopperInfoAssocType13 {
        
        private string passengerReferenceField;
        
        private bool allShopperIndField;

        private bool allShopperIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReference {
            get {
                return this.passengerReferenceField;
            }
            set {
                this.passengerReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllShopperInd {
            get {
                return this.allShopperIndField;
            }
            set {
                this.allShopperIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllShopperIndSpecified {
            get {
                return this.allShopperIndFieldSpecified;
            }
            set {
                this.allShopperIndFieldSpecified = value;
            }
        }
    }
}
