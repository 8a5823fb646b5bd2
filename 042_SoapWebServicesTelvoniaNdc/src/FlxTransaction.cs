namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class FlxTransaction {
        
        private AirShoppingRQ airShoppingRQField;
        
        /// <remarks/>
        public AirShoppingRQ AirShoppingRQ {
            get {
                return this.airShoppingRQField;
            }
            set {
                this.airShoppingRQField = value;
            }
        }
    }
}
