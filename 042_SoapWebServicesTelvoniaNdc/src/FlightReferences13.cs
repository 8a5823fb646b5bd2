namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class FlightReferences13 {
        
        private string onPointField;
        
        private string offPointField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint {
            get {
                return this.onPointField;
            }
            set {
                this.onPointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint {
            get {
                return this.offPointField;
            }
            set {
                this.offPointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
