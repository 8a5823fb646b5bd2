namespace SoapWebServices.Telvonia.Ndc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Party", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class Party8 {
        
        private MsgPartiesTypeSender8 senderField;
        
        public MsgPartiesTypeSender8 Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
    }
}
