namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PrimaryContactContact3 : KeyObjectBaseType18 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact18))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact18))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact18))]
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
