using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Directions", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class Directions8 {
        
        private Direction8[] directionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Direction")]
        public Direction8[] Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
    }
}
