#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class PassengerInfoAssocType13 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType="IDREFS")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
