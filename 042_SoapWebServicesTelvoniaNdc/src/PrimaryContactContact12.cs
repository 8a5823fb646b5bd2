using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
   public partial class PrimaryContactContact12 : KeyObjectBaseType8 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact8))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact8))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod8))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact8))]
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
