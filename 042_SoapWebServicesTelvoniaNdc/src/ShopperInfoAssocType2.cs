namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopperInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class ShopperInfoAssocType2 {
        
        private string passengerReferenceField;
        
        private bool allShopperIndField;
        
        private bool allShopperIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReference {
            get {
                return this.passengerReferenceField;
            }
            set {
                this.passengerReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllShopperInd {
            get {
                return this.allShopperIndField;
            }
            set {
                this.allShopperIndField = value;
            }
        }
        
        /// <remarks/>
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
