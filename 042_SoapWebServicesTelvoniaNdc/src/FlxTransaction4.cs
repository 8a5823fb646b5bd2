namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class FlxTransaction4 {
        
        private OrderChangeRQ orderChangeRQField;
        
        public OrderChangeRQ OrderChangeRQ {
            get {
                return this.orderChangeRQField;
            }
            set {
                this.orderChangeRQField = value;
            }
        }
    }
}
