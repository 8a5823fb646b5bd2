using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Contacts", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class Contacts8 {
        
        private ContactsContact8[] contactField;
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public ContactsContact8[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
}
