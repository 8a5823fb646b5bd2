namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    #pragma warning disable 1591


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IntermediaryCoreRepTypeContact3 {
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact4))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact4))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod4))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact4))]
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
