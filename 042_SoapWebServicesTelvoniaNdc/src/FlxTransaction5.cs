namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class FlxTransaction5 {
        
        private OrderCreateRQ orderCreateRQField;
        
        /// <remarks/>
        public OrderCreateRQ OrderCreateRQ {
            get {
                return this.orderCreateRQField;
            }
            set {
                this.orderCreateRQField = value;
            }
        }
    }
}
