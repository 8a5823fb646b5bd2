namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class BagAllowanceWeightTypeMaximumWeight6 {
        
        private decimal valueField;
        
        private string uOMField;
        
        private int spreadOverBagsQuantityField;
        
        private bool spreadOverBagsQuantityFieldSpecified;
        
        private string refsField;
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        public int SpreadOverBagsQuantity {
            get {
                return this.spreadOverBagsQuantityField;
            }
            set {
                this.spreadOverBagsQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpreadOverBagsQuantitySpecified {
            get {
                return this.spreadOverBagsQuantityFieldSpecified;
            }
            set {
                this.spreadOverBagsQuantityFieldSpecified = value;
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
